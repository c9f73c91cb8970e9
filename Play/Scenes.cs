// What Unity's scene files would hold: the objects of each scene of the build settings, and the line that
// tells what the open scene's screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using EPOOutline;
using TMPro;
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

    /// <summary>
    /// Indexed by build index, so it must keep the order of Host.Scenes set in Program.Start.
    /// </summary>
    private static readonly string[] _names = { "Menu", "Room" };
    private static bool _messing;
    private static bool _doorOpen;

    public static void Menu()
    {
        Open();
        Make("LevelManager").AddComponent<LevelManager>();
        var menu = Make("MainMenu").AddComponent<MainMenu>();
        menu.howToPlay = Make("HowToPlayPanel");
        menu.howToPlay.SetActive(false);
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
        var gameManager = Make("GameManager").AddComponent<GameManager>();
        Make("LevelManager").AddComponent<LevelManager>();
        // Set before the player exists, because the listener only reports changes.
        _messing = true;
        Make("Player").AddComponent<CharacterInteraction>().OnMessTypeChange.AddListener(isMessing => _messing = isMessing);
        var vase = MakeMessable("Vase");
        vase.AddComponent<Rigidbody>().isKinematic = true;
        vase.AddComponent<ForceAndActivate>().force = new Vector3(0, 2, 3);
        var bed = MakeMessable("Bed").AddComponent<CloseObject>();
        bed.cleanedObject = Make("BedMade");
        bed.messedObject = Make("BedMessy");
        // The room opens with the bed made: only BedMade is active.
        bed.messedObject.SetActive(false);
        var tidiness = Make("Tidiness");
        tidiness.AddComponent<TidinessDisplay>().image = tidiness.AddComponent<Image>();
        // The camera's rest position. The room tests move the camera away and expect it to return
        // here.
        Make("Camera", new Vector3(0, 1, -10)).AddComponent<CameraResetter>().speed = 2;
        var boss = Make("Boss", new Vector3(5, 0, 0));
        boss.AddComponent<Animator>();
        boss.AddComponent<CharacterAnimatorController>();
        gameManager.boss = boss.AddComponent<Boss>();
        gameManager.boss.door = Make("Door").transform;
        gameManager.boss.moveTime = 2;
        gameManager.turnTime = 10;
        gameManager.health = 3;
        gameManager.timerText = Make("Timer").AddComponent<TextMeshProUGUI>();
        // Reset on every room load, because the static flag outlives the scene.
        _doorOpen = false;
        gameManager.OpenDoorEvent += () => _doorOpen = true;
        gameManager.CloseDoorEvent += () => _doorOpen = false;
        var whoIs = Make("WhoIs").AddComponent<WhoIsDisplay>();
        whoIs.image = whoIs.gameObject.AddComponent<Image>();
        whoIs.momSprite = new Sprite { name = "Mom" };
        whoIs.dadSprite = new Sprite { name = "Dad" };
    }

    public static string Status()
    {
        int scene = SceneManager.GetActiveScene().buildIndex;
        // Every scene has "Fade", because Open always makes it.
        string line = _names[scene] + " fade=" + Number(Objects["Fade"].GetComponent<Image>().color.a);
        if (scene == 0)
            return line + " howtoplay=" + OnOff(Objects["HowToPlayPanel"].activeSelf) + Scales("Start", "HowToPlay", "Close", "Exit");
        return line + Scales("Menu") +
            " tidiness=" + Number(GameManager.Instance.Tidiness, "0") +
            " fill=" + Number(Objects["Tidiness"].GetComponent<Image>().fillAmount) +
            " messing=" + (_messing ? "yes" : "no") +
            MessableState("Vase") + " Vase.velocity=" + Vector(Objects["Vase"].GetComponent<Rigidbody>().velocity) +
            MessableState("Bed") + " BedMade=" + OnOff(Objects["BedMade"].activeSelf) + " BedMessy=" + OnOff(Objects["BedMessy"].activeSelf) +
            " camera=" + Vector(Objects["Camera"].transform.position) +
            " timer=" + GameManager.Instance.timerText.text + " health=" + GameManager.Instance.health +
            " who=" + (Objects["WhoIs"].GetComponent<Image>().sprite?.name.ToLowerInvariant() ?? "-") +
            " boss=" + Vector(Objects["Boss"].transform.position) +
            " anim=" + (Objects["Boss"].GetComponent<Animator>().state?.Replace(' ', '_') ?? "-") +
            " door=" + (_doorOpen ? "open" : "closed");
    }

    private static GameObject Make(string name, Vector3 position = default)
    {
        // A second object with the same name replaces the first in Objects.
        var made = Objects[name] = new GameObject(name);
        made.transform.position = position;
        return made;
    }

    /// <summary>
    /// Forgets the last scene's objects and makes what every scene has: the fade, its image at alpha 1.
    /// </summary>
    private static void Open()
    {
        // Objects and Buttons are static, so they are cleared on every scene load before the new
        // objects are made.
        Objects.Clear();
        Buttons.Clear();
        var fade = Make("Fade");
        fade.AddComponent<Image>();
        fade.AddComponent<FadingDisplay>().fadeTime = 0.5f;
    }

    /// <summary>
    /// An object the player can mess up or tidy, its outline off.
    /// </summary>
    private static GameObject MakeMessable(string name)
    {
        var messable = Make(name);
        messable.AddComponent<Collider>();
        messable.AddComponent<Messable>();
        messable.AddComponent<ZoneHighlight>();
        // Outlinable is not added here. It must already be on the object once ZoneHighlight is
        // added.
        messable.GetComponent<Outlinable>().enabled = false;
        return messable;
    }

    private static void Button(GameObject button, Action onClick)
    {
        button.AddComponent<ButtonAnimations>();
        // Keyed by object name. "click" runs this action, while ButtonAnimations only handles
        // hover.
        Buttons[button.name] = onClick;
    }

    private static string Scales(params string[] buttons)
    {
        string line = "";
        foreach (var button in buttons)
            line += " " + button + "=" + Number(Objects[button].transform.localScale.x);
        return line;
    }

    private static string MessableState(string name)
    {
        var messable = Objects[name];
        return " " + name + "=" + (messable.GetComponent<Messable>().IsMessed ? "messed" : "clean") +
            " " + name + ".outline=" + OnOff(messable.GetComponent<Outlinable>().enabled);
    }

    /// <summary>
    /// One decimal per axis, e.g. (0, 2, 3) gives "0.0,2.0,3.0".
    /// </summary>
    private static string Vector(Vector3 vector) => Number(vector.x, "0.0") + "," + Number(vector.y, "0.0") + "," + Number(vector.z, "0.0");

    /// <summary>
    /// Invariant culture, so the decimal separator is a point under any locale. The default gives
    /// two places, e.g. 0.5 gives "0.50".
    /// </summary>
    private static string Number(float value, string format = "0.00") => value.ToString(format, CultureInfo.InvariantCulture);

    private static string OnOff(bool on) => on ? "on" : "off";
}
