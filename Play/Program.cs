// The console example that does Unity's part: it builds the scenes, runs frames, takes the player's input as
// typed commands, one a line from standard input, and prints a line of what the screen shows after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Program
{
    public const float FrameTime = 1 / 50f;

    public static void Main()
    {
        Application.quitting += () =>
        {
            Console.WriteLine("quit");
            Environment.Exit(0);
        };
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
            Run(line);
    }

    /// <summary>
    /// Sets the build settings to Play's scenes and opens build index 0.
    /// </summary>
    public static void Start()
    {
        Host.Scenes = new Action[] { Scenes.Menu, Scenes.Room };
        Host.LoadScene(0);
    }

    /// <summary>
    /// Does one command, runs a frame (for wait, frames for that long) and prints what the screen shows.
    /// </summary>
    public static void Run(string line)
    {
        var words = line.Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : "";
        int frames = 1;
        try
        {
            switch (words[0])
            {
                case "wait":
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
                default:
                    Console.WriteLine("unknown: " + line);
                    break;
            }
        }
        catch (Exception exception) when (exception is KeyNotFoundException || exception is FormatException ||
            exception is ArgumentException || exception is IndexOutOfRangeException)
        {
            Console.WriteLine("unknown: " + line);
        }
        for (int i = 0; i < frames; i++)
            Host.Frame(FrameTime);
        Console.WriteLine(Scenes.Status());
    }

    private static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
