/*
 * Runs one game script without the engine. Main checks the command line and hands it to Run. Run
 * finds the script by name and resets the engine's static state. It then calls Start once, and
 * Update and OnGUI on each frame, until the frames run out or the script asks for a scene. Finally
 * it writes what the run left behind.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part for one script: creates it, runs its frames until it asks for another
/// scene, and reports where it would go next. Scenes are not loaded.
/// </summary>
public static class Program
{
    /// <summary>
    /// Exit code 2 means too few arguments, 1 no such script, 0 a finished run; arguments past the
    /// third are axis settings.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.WriteLine("usage: host Script frames seconds [Axis=value ...]");
            return 2;
        }
        string[] axes = new string[args.Length - 3];
        Array.Copy(args, 3, axes, 0, axes.Length);
        MonoBehaviour script = Run(args[0], int.Parse(args[1]), float.Parse(args[2], CultureInfo.InvariantCulture), axes, Console.Out);
        return script == null ? 1 : 0;
    }

    public static MonoBehaviour Run(string name, int frames, float seconds, string[] axes, TextWriter output)
    {
        // GetType needs the full name, namespace included, and looks only in the assembly holding
        // cameraMove.
        Type type = typeof(cameraMove).Assembly.GetType(name);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            output.WriteLine("No script named " + name + " in the game.");
            return null;
        }
        // The engine's state is static: each run starts it anew.
        Input.axes.Clear();
        PlayerPrefs.ints.Clear();
        Application.loadedLevelName = null;
        GUI.lastText = null;

        MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
        foreach (FieldInfo field in type.GetFields())
        {
            // Public GUIStyle fields still null get a style, so a label drawn with one has a
            // fontSize to log.
            if (field.FieldType == typeof(GUIStyle) && field.GetValue(script) == null) field.SetValue(script, new GUIStyle());
        }
        foreach (string axis in axes)
        {
            // Splits at the first '=': "Mouse X=1" sets axis "Mouse X" to 1; an argument without
            // '=' makes Substring throw.
            int equals = axis.IndexOf('=');
            Input.axes[axis.Substring(0, equals)] = float.Parse(axis.Substring(equals + 1), CultureInfo.InvariantCulture);
        }
        Call(script, "Start");
        string shown = null;
        int frame = 0;
        // Ends with the frame that called LoadLevel, so frame tells when the scene was asked for.
        while (frame < frames && Application.loadedLevelName == null)
        {
            frame++;
            Time.deltaTime = seconds;
            Call(script, "Update");
            Call(script, "OnGUI");
            if (GUI.lastText != shown)
            {
                shown = GUI.lastText;
                output.WriteLine("frame " + frame + ": label \"" + shown + "\" size " + GUI.lastStyle.fontSize);
            }
        }
        output.WriteLine("frame " + frame + ": scene asked for: " + (Application.loadedLevelName ?? "none"));
        foreach (var pref in PlayerPrefs.ints) output.WriteLine("PlayerPrefs " + pref.Key + " = " + pref.Value);
        output.WriteLine("position " + script.transform.position + ", forward " + script.transform.forward);
        return script;
    }

    static void Call(MonoBehaviour script, string method)
    {
        // Only a public, parameterless method is called; a script without it is skipped.
        MethodInfo found = script.GetType().GetMethod(method);
        if (found != null) found.Invoke(script, null);
    }
}
