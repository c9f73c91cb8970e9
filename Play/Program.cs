// The console example that does Unity's part: it builds the scenes, runs frames, takes the player's input as
// typed commands, one a line from standard input, and prints a line of what the screen shows after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Fenrilor.DataPacks.SaveDir;
using Fenrilor.Editor.Tabs;
using UnityEditor;
using UnityEditor.Build;
using UnityEditor.Build.Reporting;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

public static class Program
{
    /// <summary>
    /// Fifty frames a second, so each frame is 0.02 s.
    /// </summary>
    public const float FrameTime = 1 / 50f;

    public static void Main()
    {
        // This handler is added only in Main, so callers that use Start and Run alone keep running
        // after a quit.
        Application.quitting += () =>
        {
            Console.WriteLine("quit");
            Environment.Exit(0);
        };
        Start();
        string line;
        // Reads until standard input ends. Each line is one command.
        while ((line = Console.ReadLine()) != null)
            Run(line);
    }

    /// <summary>
    /// Sets the build settings to Play's scenes and opens build index 0.
    /// </summary>
    public static void Start()
    {
        // The order sets the build indices: Menu is 0 and Room is 1. Scenes._names must follow the
        // same order.
        Host.Scenes = new Action[] { Scenes.Menu, Scenes.Room };
        Asset<SaveDirectory>("Saves", saves => saves.path = "saves/");
        Asset<SaveDirectory>("Profiles", profiles => profiles.path = "profiles/");
        Asset<Savable<int>>("Volume", volume => (volume.value, volume.defaultValue) = (3, 10));
        Asset<Savable<string>>("Nickname", nickname => (nickname.value, nickname.defaultValue) = ("Ace", "Player"));
        Host.LoadScene(0);
    }

    /// <summary>
    /// Does one command, runs a frame (for wait, frames for that long) and prints what the screen shows.
    /// </summary>
    public static void Run(string line)
    {
        // Splits at the first space only, so the argument may hold spaces, e.g. "tab Save Files"
        // gives "Save Files".
        var words = line.Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : "";
        int frames = 1;
        bool editor = false;
        try
        {
            switch (words[0])
            {
                case "wait":
                    // "wait 0.48" gives 0.48 / 0.02 = 24 frames. "wait 0" gives 0 frames, so the
                    // status is printed without running a frame.
                    frames = (int)Math.Round(Number(argument) / FrameTime);
                    break;
                case "click":
                    Scenes.Buttons[argument]();
                    break;
                case "hover":
                    Scenes.Objects[argument].GetComponent<ButtonAnimations>().OnPointerEnter(new PointerEventData());
                    break;
                case "unhover":
                    Scenes.Objects[argument].GetComponent<ButtonAnimations>().OnPointerExit(new PointerEventData());
                    break;
                case "enter":
                    // Sends the message to every component of the player, as a trigger would.
                    Scenes.Objects["Player"].SendMessage("OnTriggerEnter", Scenes.Objects[argument].GetComponent<Collider>());
                    break;
                case "leave":
                    Scenes.Objects["Player"].SendMessage("OnTriggerExit", Scenes.Objects[argument].GetComponent<Collider>());
                    break;
                case "key":
                    Host.Press(Enum.Parse<KeyCode>(argument));
                    break;
                case "move":
                    var place = argument.Split(' ');
                    Scenes.Objects[place[0]].transform.position = new Vector3(Number(place[1]), Number(place[2]), Number(place[3]));
                    break;
                case "menu":
                    editor = true;
                    MenuItem(argument);
                    break;
                case "build":
                    editor = true;
                    // Every concrete preprocess callback runs in callbackOrder, and each gets its
                    // own report.
                    var callbacks = TypeCache.GetTypesDerivedFrom<IPreprocessBuildWithReport>()
                        .Where(type => !type.IsAbstract && !type.IsInterface)
                        .Select(type => (IPreprocessBuildWithReport)Activator.CreateInstance(type));
                    foreach (var callback in callbacks.OrderBy(callback => callback.callbackOrder))
                        callback.OnPreprocessBuild(new BuildReport());
                    break;
                case "inspect":
                    editor = true;
                    // A missing asset becomes KeyNotFoundException, so the catch below prints
                    // "unknown".
                    var asset = AssetDatabase.LoadAssetAtPath<Object>(AssetPath(argument)) ?? throw new KeyNotFoundException(argument);
                    Editor.CreateEditor(asset).OnInspectorGUI();
                    break;
                case "tab":
                    editor = true;
                    // Opens the tabs window first. The click is then picked up by the toolbar in
                    // the next OnGUI.
                    MenuItem("Fenrilor/Tabs");
                    Host.Click(argument);
                    Host.Send(EditorWindow.GetWindow<TabsWindow>(), "OnGUI");
                    break;
                default:
                    Console.WriteLine("unknown: " + line);
                    break;
            }
        }
        catch (Exception exception) when (exception is KeyNotFoundException || exception is FormatException ||
            exception is ArgumentException || exception is IndexOutOfRangeException || exception is InvalidOperationException)
        {
            Console.WriteLine("unknown: " + line);
        }
        // Editor commands also print the savable values, which the editor tests read.
        if (editor)
            Console.WriteLine("Assets Volume=" + AssetDatabase.LoadAssetAtPath<Savable<int>>(AssetPath("Volume")).value +
                " Nickname=" + AssetDatabase.LoadAssetAtPath<Savable<string>>(AssetPath("Nickname")).value);
        // Frames run after the command, so a command's effect shows in the same status line.
        for (int i = 0; i < frames; i++)
            Host.Frame(FrameTime);
        Console.WriteLine(Scenes.Status());
    }

    /// <summary>
    /// Makes an asset that the project's asset folder would hold.
    /// </summary>
    private static void Asset<T>(string name, Action<T> set) where T : ScriptableObject
    {
        var asset = ScriptableObject.CreateInstance<T>();
        set(asset);
        AssetDatabase.CreateAsset(asset, AssetPath(name));
    }

    private static string AssetPath(string name) => "Assets/" + name + ".asset";

    /// <summary>
    /// Calls the static method whose [MenuItem] is that path.
    /// </summary>
    private static void MenuItem(string path)
    {
        // First throws InvalidOperationException when no method has that path, and the command
        // then prints "unknown".
        TypeCache.GetMethodsWithAttribute<MenuItem>().First(method => method.GetCustomAttribute<MenuItem>().menuItem == path).Invoke(null, null);
    }

    /// <summary>
    /// Invariant culture, so "0.5" parses the same way under any locale.
    /// </summary>
    private static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
