using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// Runs Play's commands from its first scene and reads what it prints.
/// </summary>
public abstract class PlayTest
{
    /// <summary>
    /// All that the last Run printed.
    /// </summary>
    protected string Printed;

    protected PlayTest()
    {
        Program.Start();
    }

    /// <summary>
    /// The last line printed as its key=value pairs, the scene's name under "scene".
    /// </summary>
    protected Dictionary<string, string> Run(params string[] commands)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            foreach (var command in commands)
                Program.Run(command);
        }
        finally
        {
            Console.SetOut(console);
        }
        Printed = output.ToString();
        var words = Printed.Trim().Split('\n').Last().Trim().Split(' ');
        var screen = words.Skip(1).Select(pair => pair.Split('=')).ToDictionary(pair => pair[0], pair => pair[1]);
        screen["scene"] = words[0];
        return screen;
    }

    protected static float Number(string value) => float.Parse(value, CultureInfo.InvariantCulture);
}
