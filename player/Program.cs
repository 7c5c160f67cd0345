// The start: builds SplashScene on the engine stand-in and runs frames at 60 a second, while standard
// input, one command a line, acts as the player's hands and eyes between frames:
//   tap <object path>          a tap on that object, through NGUI's input (UICamera), a touch on the UI to
//                              the touch kit's input (TCKTouch)
//   type <object path> <text>  text typed into the input field there (UIInput), then submitted
//   drag <from path> <to path> a finger pressed on one object, dragged onto the other and lifted (UICamera)
//   touch                      a touch on no UI object, handed to the touch kit's input (TCKTouch)
//   key <key>                  a key pressed (Escape is the device's back key)
//   pause, resume              the app sent to the background and back (OnApplicationPause)
//   wait <seconds>             frames for that long
//   screen                     the active objects, indented by depth, with labels' text and sprites' names
//                              (and "[n]" after the name of the n-th of siblings that share it)
//   quit                       OnApplicationQuit, then the end (so does the end of input)
// With --server it first starts the game server's stand-in on a free loopback port, knowing this
// device's user (its users kept between runs, beside its data), and points the client at it (GAME_SERVER_URL).
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static readonly Stopwatch clock = Stopwatch.StartNew();
    static TimeSpan nextFrame;

    static void Main(string[] args)
    {
        if (Array.IndexOf(args, "--server") >= 0)
        {
            var server = new GameServer.Server(null, GameServer.Server.StateFileBeside(null)) { Udid = SystemInfo.deviceUniqueIdentifier };
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Start(0));
        }
        else if (Environment.GetEnvironmentVariable("GAME_SERVER_URL") == null)
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", "ws://127.0.0.1:8080" + GameServer.Server.Path);

        var input = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) input.Add(line);
            input.CompleteAdding();
        }) { IsBackground = true }.Start();

        Scenes.Register();
        SceneManager.LoadScene("SplashScene");
        Frame();
        while (!EngineHost.QuitRequested)
        {
            if (input.TryTake(out string line)) { if (!Run(line.Trim())) break; }
            else if (input.IsCompleted) break;
            else Frame();
        }
        EngineHost.Quit();
        Environment.Exit(0);
    }

    /// <summary>One frame, paced to real time.</summary>
    static void Frame()
    {
        EngineHost.RunFrame();
        nextFrame += TimeSpan.FromSeconds(1.0 / 60);
        TimeSpan ahead = nextFrame - clock.Elapsed;
        if (ahead > TimeSpan.Zero) Thread.Sleep(ahead);
        else if (ahead < TimeSpan.FromSeconds(-0.25)) nextFrame = clock.Elapsed;
    }

    /// <summary>Runs one command; false for quit.</summary>
    static bool Run(string line)
    {
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "": return true;
            case "quit": return false;
            case "screen": PrintScreen(); break;
            case "tap": Tap(rest); break;
            case "drag": Drag(rest); break;
            case "touch": TCKTouch.Touch(new TCKTouchData { ui = false }); break;
            case "key":
                if (Enum.TryParse(rest, true, out KeyCode key)) EngineHost.PressKey(key);
                else Console.WriteLine("key: no such key: " + rest);
                break;
            case "pause": EngineHost.Pause(true); break;
            case "resume": EngineHost.Pause(false); break;
            case "type":
                string[] parts = rest.Split(' ', 2);
                TypeText(parts[0], parts.Length > 1 ? parts[1] : "");
                break;
            case "wait":
                if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                    for (int i = (int)Math.Ceiling(seconds * 60 - 0.001); i > 0 && !EngineHost.QuitRequested; i--) Frame();
                else Console.WriteLine("wait: not a number of seconds: " + rest);
                break;
            default: Console.WriteLine("unknown command: " + line); break;
        }
        Console.Out.Flush();
        return true;
    }

    /// <summary>A tap as NGUI's UICamera delivers one: press, release, click; as the finger comes down, the
    /// touch kit's input gets the touch, on the UI (what NGUI's camera hits is UI).</summary>
    static void Tap(string path)
    {
        GameObject go = EngineHost.FindByPath(path);
        if (NGUITools.GetActive(go)) TCKTouch.Touch(new TCKTouchData { ui = true });
        if (!UICamera.Tap(go)) Console.WriteLine("tap: nothing to tap at " + path);
    }

    /// <summary>A drag as NGUI's UICamera delivers one, from the first object onto the second, its touch
    /// handed to the touch kit's input first, as for a tap. Paths may hold spaces: the two are split at
    /// the first space that leaves an object on each side.</summary>
    static void Drag(string paths)
    {
        for (int i = paths.IndexOf(' '); i > 0; i = paths.IndexOf(' ', i + 1))
        {
            GameObject from = EngineHost.FindByPath(paths.Substring(0, i)), to = EngineHost.FindByPath(paths.Substring(i + 1));
            if (from != null && to != null)
            {
                if (NGUITools.GetActive(from)) TCKTouch.Touch(new TCKTouchData { ui = true });
                if (!UICamera.Drag(from, to)) Console.WriteLine("drag: nothing to drag at " + paths.Substring(0, i));
                return;
            }
        }
        Console.WriteLine("drag: no objects at " + paths);
    }

    /// <summary>The input field on the object (or the first below it) gets focus and the text, then return.</summary>
    static void TypeText(string path, string text)
    {
        GameObject go = EngineHost.FindByPath(path);
        UIInput input = go == null ? null : go.GetComponentInChildren<UIInput>();
        if (input == null) { Console.WriteLine("type: no input field at " + path); return; }
        UICamera.selectedObject = input.gameObject;
        input.value = text;
        input.Submit();
    }

    /// <summary>The renderer's stand-in: each active object, roots down, indented by depth.</summary>
    static void PrintScreen()
    {
        PrintObjects(EngineHost.RootObjects().ToArray(), 0);
    }

    /// <summary>Siblings (or roots); the n-th of those that share a name shows "[n]", as a path names it.</summary>
    static void PrintObjects(GameObject[] level, int depth)
    {
        foreach (GameObject go in level)
        {
            if (!go.activeInHierarchy || (go.hideFlags & HideFlags.HideInHierarchy) != 0) continue;
            GameObject[] named = level.Where(o => o.name == go.name).ToArray();
            string index = named.Length > 1 ? "[" + (Array.IndexOf(named, go) + 1) + "]" : "";
            Console.WriteLine(new string(' ', depth * 2) + Describe(go, index));
            PrintObjects(go.transform.Cast<Transform>().Select(t => t.gameObject).ToArray(), depth + 1);
        }
    }

    // NGUI's colour and style codes in label text ([ff0000], [-], [b], ...), left out when printed.
    static readonly Regex textCodes = new Regex(@"\[(?:[0-9A-Fa-f]{6}(?:[0-9A-Fa-f]{2})?|-|/?[bisuc]|/?su[bp]|/?url(?:=[^\]]*)?)\]");

    /// <summary>One object's line on the screen: its name and index, a label's text, a sprite's name, and
    /// "(alpha 0)" for a widget faded out by itself or a widget or panel above it, "(off)" for one disabled.</summary>
    static string Describe(GameObject go, string index)
    {
        string line = go.name + index;
        UILabel label = go.GetComponent<UILabel>();
        if (label != null) line += " \"" + textCodes.Replace(label.text, "").Replace("\n", "\\n") + "\"";
        UISprite sprite = go.GetComponent<UISprite>();
        if (sprite != null && sprite.spriteName != "") line += " [sprite: " + sprite.spriteName + "]";
        UI2DSprite sprite2D = go.GetComponent<UI2DSprite>();
        if (sprite2D != null && sprite2D.sprite2D != null) line += " [sprite: " + sprite2D.sprite2D.name + "]";
        if (go.GetComponent<UIWidget>() != null && go.GetComponentsInParent<UIRect>().Any(r => r.alpha <= 0f)) line += " (alpha 0)";
        if (go.GetComponent<UIWidget>() != null && !go.GetComponent<UIWidget>().enabled) line += " (off)";
        return line;
    }
}
