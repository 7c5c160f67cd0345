// Stands in for the engine's view of the device: Time (fixed 1/60 s frames, so runs repeat), Application,
// Screen, SystemInfo, Input and TouchScreenKeyboard, answering as a phone with no keyboard (but the host's
// keys), no touch unless the host makes one, and network would.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static partial class Time
    {
        const float Frame = 1f / 60f;
        public static float timeScale { get; set; } = 1f;
        public static float deltaTime { get { return Frame * timeScale; } }
        public static float unscaledDeltaTime { get { return Frame; } }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            frameCount++;
            time += deltaTime;
            unscaledTime += Frame;
            realtimeSinceStartup += Frame;
        }

        internal static void Reset()
        {
            timeScale = 1f;
            time = unscaledTime = realtimeSinceStartup = 0f;
            frameCount = 0;
        }
    }

    public static partial class Application
    {
        public static bool isPlaying { get { return true; } }
        public static string version { get { return "1.0"; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>GAME_DATA_PATH when set, else a folder under the user's home.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        /// <summary>Asks the host to end the run; it sends OnApplicationQuit after the frame.</summary>
        public static void Quit() { Engine.quitRequested = true; }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian,
        Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified,
        ChineseTraditional, Unknown
    }

    public static partial class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static partial class SystemInfo
    {
        /// <summary>Made once and kept in the data folder, so it is stable for that folder.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "device-id");
                lock (typeof(SystemInfo))
                {
                    if (!File.Exists(file)) File.WriteAllText(file, Guid.NewGuid().ToString("N"));
                    return File.ReadAllText(file).Trim();
                }
            }
        }
    }

    public enum KeyCode { None = 0, Escape = 27, F = 102 }

    /// <summary>No keyboard but the host's: a key that it presses (EngineHost.PressKey) goes down, and is
    /// held, in the next frame, and comes up in the frame after.</summary>
    public static partial class Input
    {
        static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKey(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        internal static void Press(KeyCode key) { pressed.Add(key); }
        internal static void Reset() { pressed.Clear(); down.Clear(); up.Clear(); }

        /// <summary>A new frame: the keys down in the last come up, those pressed since go down.</summary>
        internal static void NextFrame()
        {
            up = down;
            down = pressed;
            pressed = new HashSet<KeyCode>();
        }
    }

    /// <summary>The on-screen keyboard, which nothing opens here.</summary>
    public partial class TouchScreenKeyboard
    {
        public static bool hideInput { get; set; }
        public static bool visible { get { return false; } }
        public static Rect area { get { return new Rect(0, 0, 0, 0); } }
    }
}
