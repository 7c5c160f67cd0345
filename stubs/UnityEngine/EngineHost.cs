// The host's handle on the engine stand-in (its own API, not Unity's): what the player and the tests use
// to register scenes, run frames, send the application's quit and pause, press keys, and look at the
// hierarchy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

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
            Input.Reset();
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

        /// <summary>The object at that path, inactive ones included; a step "name[n]" is the n-th, from 1,
        /// of the siblings (or roots) of that name.</summary>
        public static GameObject FindByPath(string path)
        {
            Transform found = Find(Engine.roots.Select(r => r.transform).ToArray(), path.Split('/'), 0);
            return found == null ? null : found.gameObject;
        }

        static readonly Regex nth = new Regex(@"^(.*)\[(\d+)\]$");

        static Transform Find(IEnumerable<Transform> level, string[] steps, int i)
        {
            Match m = nth.Match(steps[i]);
            string name = m.Success ? m.Groups[1].Value : steps[i];
            IEnumerable<Transform> named = level.Where(t => t.name == name);
            if (m.Success) named = named.Skip(int.Parse(m.Groups[2].Value) - 1).Take(1);
            foreach (Transform t in named.ToArray())
            {
                Transform found = i + 1 == steps.Length ? t : Find(t.children, steps, i + 1);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>A key of the keyboard pressed: down in the next frame, up in the one after.</summary>
        public static void PressKey(KeyCode key) { Input.Press(key); }
    }
}
