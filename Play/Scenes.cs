// What Unity's scene files would hold: the objects of each scene of the build settings, and the line that
// tells what the open scene's screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The open scene's objects by name.
    /// </summary>
    public static readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();

    /// <summary>
    /// What each button's onClick is wired to.
    /// </summary>
    public static readonly Dictionary<string, Action> Buttons = new Dictionary<string, Action>();

    private static readonly string[] _names = { "Menu", "Room" };
    private static GameObject _howToPlay;

    public static void Menu()
    {
        Open();
        Make("LevelManager").AddComponent<LevelManager>();
        var menu = Make("MainMenu").AddComponent<MainMenu>();
        menu.howToPlay = _howToPlay = Make("HowToPlayPanel");
        _howToPlay.SetActive(false);
        Button(Make("Start"), menu.StartGame);
        Button(Make("HowToPlay"), () => menu.HowToPlay(true));
        Button(Make("Close"), () => menu.HowToPlay(false));
        Button(Make("Exit"), menu.Exit);
    }

    public static void Room()
    {
        Open();
        var menuButton = Make("Menu");
        Button(menuButton, menuButton.AddComponent<GoToMain>().LoadMain);
    }

    public static string Status()
    {
        string line = _names[SceneManager.GetActiveScene().buildIndex] + " fade=" + Number(Objects["Fade"].GetComponent<Image>().color.a);
        if (SceneManager.GetActiveScene().buildIndex == 0)
            return line + " howtoplay=" + OnOff(_howToPlay.activeSelf) + Scales("Start", "HowToPlay", "Close", "Exit");
        return line + Scales("Menu");
    }

    private static GameObject Make(string name)
    {
        return Objects[name] = new GameObject(name);
    }

    /// <summary>
    /// Forgets the last scene's objects and makes what every scene has: the fade, its image at alpha 1.
    /// </summary>
    private static void Open()
    {
        Objects.Clear();
        Buttons.Clear();
        var fade = Make("Fade");
        fade.AddComponent<Image>();
        fade.AddComponent<FadingDisplay>().fadeTime = 0.5f;
    }

    private static void Button(GameObject button, Action onClick)
    {
        button.AddComponent<ButtonAnimations>();
        Buttons[button.name] = onClick;
    }

    private static string Scales(params string[] buttons)
    {
        string line = "";
        foreach (var button in buttons)
            line += " " + button + "=" + Number(Objects[button].transform.localScale.x);
        return line;
    }

    private static string Number(float value, string format = "0.00") => value.ToString(format, CultureInfo.InvariantCulture);

    private static string OnOff(bool on) => on ? "on" : "off";
}
