// The host's handle on the engine stand-in (its own API, not Unity's): what the player and the tests use
// to register scenes, run frames, send the application's quit and pause, and look at the hierarchy.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static partial class EngineHost
    {
        /// <summary>The builder that SceneManager.LoadScene runs for that scene, in place of the scene file.</summary>
        public static void RegisterScene(string name, Action build) { Engine.scenes[name] = build; }

        /// <summary>One frame of 1/60 s, on the calling thread.</summary>
        public static void RunFrame() { Engine.RunFrame(); }
        public static void RunFrames(int n) { for (int i = 0; i < n; i++) Engine.RunFrame(); }
        public static void RunSeconds(float s) { RunFrames((int)Math.Ceiling(s * 60f - 0.001f)); }

        /// <summary>Runs frames until done() holds (checked before each frame), at most maxFrames; says whether it held.</summary>
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                Engine.RunFrame();
            }
            return done();
        }

        /// <summary>True once the game called Application.Quit.</summary>
        public static bool QuitRequested { get { return Engine.quitRequested; } }

        /// <summary>Destroys every object and clears scenes, time, PlayerPrefs' cache and the stand-in's state.</summary>
        public static void Reset()
        {
            Engine.Clear();
            Time.Reset();
            Random.Reseed();
            PlayerPrefs.Forget();
            Resources.Forget();
            Application.targetFrameRate = -1;
            TouchScreenKeyboard.hideInput = false;
        }

        /// <summary>The random numbers start again from their seed, as at the start of a run.</summary>
        public static void Reseed() { Random.Reseed(); }

        /// <summary>What the engine does on exit: OnApplicationQuit to every script, the scenes unloaded, PlayerPrefs saved.</summary>
        public static void Quit()
        {
            Engine.SendToAll("OnApplicationQuit", null);
            foreach (GameObject go in Engine.roots.ToArray()) Engine.DestroyNow(go);
            PlayerPrefs.Save();
        }

        /// <summary>The app goes to the background (true) or comes back (false): OnApplicationPause.</summary>
        public static void Pause(bool paused) { Engine.SendToAll("OnApplicationPause", paused); }

        public static IEnumerable<GameObject> RootObjects() { return Engine.roots.ToArray(); }

        /// <summary>Names from the root down, joined with '/'.</summary>
        public static string PathOf(GameObject go)
        {
            Transform t = go.transform;
            return t.parent == null ? go.name : PathOf(t.parent.gameObject) + "/" + go.name;
        }

        /// <summary>The object at that path, inactive ones included.</summary>
        public static GameObject FindByPath(string path)
        {
            string[] parts = path.Split('/');
            foreach (GameObject root in Engine.roots.ToArray())
            {
                if (root.name != parts[0]) continue;
                Transform t = parts.Length == 1 ? root.transform : root.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null) return t.gameObject;
            }
            return null;
        }
    }
}
