// The engine's own loop, standing in for what Unity's player does each frame: scene loads, Start, Update,
// invokes and coroutines, LateUpdate, end-of-frame coroutines and destroys; and the messages (Awake,
// OnEnable, ...) it sends, found by reflection on each script as Unity finds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    internal static class Engine
    {
        internal class Invocation { internal MonoBehaviour owner; internal string method; internal float due, rate; }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly List<AsyncOperation> sceneLoads = new List<AsyncOperation>();
        static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
        static int deferDepth;
        internal static bool quitRequested;

        /// <summary>Every object of the loaded scenes, roots down; inactive ones only when asked.</summary>
        internal static IEnumerable<GameObject> SceneObjects(bool includeInactive)
        {
            return roots.ToArray().SelectMany(r => r.Tree(includeInactive));
        }

        // While a scene is built or an object copied, Awake and OnEnable wait until the whole is there,
        // as when the engine loads a scene or instantiates a prefab.
        internal static void BeginDefer() { deferDepth++; }
        internal static void EndDefer()
        {
            if (--deferDepth > 0) return;
            while (pendingAwake.Count > 0)
            {
                MonoBehaviour[] batch = pendingAwake.ToArray();
                pendingAwake.Clear();
                foreach (MonoBehaviour mb in batch)
                    if (!mb.destroyed && mb.gameObject.activeInHierarchy) Activate(mb);
            }
        }

        internal static void Created(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            pendingAwake.Add(mb);
        }

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                if (deferDepth > 0) return;
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (!mb.live && !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy)
            {
                mb.live = true;
                Call(mb, "OnEnable");
            }
        }

        static void Deactivate(MonoBehaviour mb, bool stopRoutines)
        {
            if (stopRoutines) foreach (Coroutine c in routines) if (c.owner == mb) c.done = true;
            if (!mb.live) return;
            mb.live = false;
            Call(mb, "OnDisable");
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (GameObject o in go.Tree(!active).ToArray())
            {
                foreach (MonoBehaviour mb in o.components.OfType<MonoBehaviour>().ToArray())
                    if (active) Activate(mb); else Deactivate(mb, true);
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (!mb.awoken) return;
            if (mb.enabled) Activate(mb); else Deactivate(mb, false);
        }

        /// <summary>Methods of that name on the script or its bases, any access level.</summary>
        static MethodInfo[] Methods(Type type, string name)
        {
            lock (methods)
            {
                if (methods.TryGetValue((type, name), out MethodInfo[] found)) return found;
                var list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition));
                return methods[(type, name)] = list.ToArray();
            }
        }

        /// <summary>The method a message calls: one taking the argument where there is one, else one with no parameters.</summary>
        static MethodInfo Pick(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo[] found = Methods(mb.GetType(), name);
            return found.FirstOrDefault(m => arg != null && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(arg))
                ?? found.FirstOrDefault(m => m.GetParameters().Length == 0);
        }

        /// <summary>Sends a message; a method that returns IEnumerator runs as a coroutine.</summary>
        internal static bool Call(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = Pick(mb, name, arg);
            if (m == null) return false;
            // Any message whose method returns IEnumerator runs as a coroutine here, Awake and
            // Update included, while Unity lets only some messages, such as Start, run as
            // coroutines.
            if (Invoke(mb, m, arg) is IEnumerator routine && mb.gameObject.activeInHierarchy) mb.StartCoroutine(routine);
            return true;
        }

        internal static object Invoke(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = Pick(mb, name, arg);
            return m == null ? null : Invoke(mb, m, arg);
        }

        /// <summary>An exception is logged, as the engine logs it, and the frame goes on.</summary>
        static object Invoke(MonoBehaviour mb, MethodInfo m, object arg)
        {
            try { return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return null;
        }

        internal static void Send(IEnumerable<GameObject> targets, string name, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in targets.ToArray())
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray())
                        received |= Call(mb, name, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj != null) destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Destroys at once: OnDisable, then OnDestroy for each script that woke, then the object is gone.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is Transform) { Debug.LogError("Destroying the transform component is not permitted."); return; }
            GameObject go = obj as GameObject;
            MonoBehaviour[] scripts = go != null
                ? go.Tree(true).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray()
                : obj is MonoBehaviour one ? new[] { one } : new MonoBehaviour[0];
            foreach (MonoBehaviour mb in scripts) Deactivate(mb, true);
            foreach (MonoBehaviour mb in scripts)
            {
                invokes.RemoveAll(i => i.owner == mb);
                if (mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
            }
            if (go != null)
            {
                foreach (GameObject o in go.Tree(true).ToArray())
                {
                    o.destroyed = true;
                    foreach (Component c in o.components) c.destroyed = true;
                }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                roots.Remove(go);
            }
            else
            {
                obj.destroyed = true;
                if (obj is Component c) c.gameObject.components.Remove(c);
            }
        }

        /// <summary>
        /// No FixedUpdate is ever sent by this loop, unlike Unity, which calls it on its fixed
        /// physics step.
        /// </summary>
        internal static void RunFrame()
        {
            Time.Advance();
            Input.NextFrame();
            RunSceneLoads();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.live && !mb.started) { mb.started = true; Call(mb, "Start"); }
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.live && mb.started) Call(mb, "Update");
            foreach (Invocation i in invokes.ToArray())
            {
                if (i.due > Time.time || !invokes.Contains(i)) continue;
                if (i.rate > 0) i.due += i.rate; else invokes.Remove(i);
                if (!Call(i.owner, i.method)) Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.");
            }
            foreach (Coroutine c in routines.ToArray()) if (c.Ready) c.Step();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.live && mb.started) Call(mb, "LateUpdate");
            foreach (Coroutine c in routines.ToArray()) if (!c.done && c.AtEndOfFrame) c.Step();
            foreach (var d in destroyQueue.ToArray())
                if (d.Value <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Key); }
            routines.RemoveAll(c => c.done);
            behaviours.RemoveAll(mb => mb.destroyed);
        }

        /// <summary>Scene loads asked for since the last frame: Single ones first clear what earlier
        /// scenes made (DontDestroyOnLoad objects aside), then the scene's builder runs.</summary>
        static void RunSceneLoads()
        {
            while (sceneLoads.Count > 0)
            {
                AsyncOperation op = sceneLoads[0];
                if (!op.allowSceneActivation) { op.progress = 0.9f; return; }
                sceneLoads.RemoveAt(0);
                if (op.single)
                    foreach (GameObject go in roots.ToArray())
                        if (!go.keepOnLoad) DestroyNow(go);
                BeginDefer();
                try { scenes[op.sceneName](); }
                catch (Exception e) { Debug.LogException(e); }
                finally { EndDefer(); }
                op.progress = 1f;
                op.isDone = true;
            }
        }

        internal static void SendToAll(string message, object arg)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.awoken) Call(mb, message, arg);
        }

        internal static void Clear()
        {
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            roots.Clear();
            behaviours.Clear();
            routines.Clear();
            invokes.Clear();
            scenes.Clear();
            sceneLoads.Clear();
            destroyQueue.Clear();
            pendingAwake.Clear();
            deferDepth = 0;
            quitRequested = false;
        }
    }
}
