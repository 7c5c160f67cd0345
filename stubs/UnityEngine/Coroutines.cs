// Stands in for Unity's coroutine types: Coroutine (run by the frame loop), the yield instructions
// (WaitForSeconds, WaitForEndOfFrame, WaitUntil, ...) and AsyncOperation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class YieldInstruction { }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction { }

    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed partial class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed partial class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }

    public partial class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float until = -1f;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (until < 0f) until = Time.realtimeSinceStartup + waitTime;
                // Time.realtimeSinceStartup in this stub grows by a fixed 1/60 s each frame rather
                // than by wall-clock time as in Unity, so a 0.5 s wait ends after about 30 frames,
                // however long those frames take to run.
                if (Time.realtimeSinceStartup < until) return true;
                until = -1f;
                return false;
            }
        }
    }

    /// <summary>A scene load in progress; done once the scene's builder has run.</summary>
    public partial class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        internal bool single;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    /// <summary>
    /// A running coroutine: a stack of enumerators (a yielded IEnumerator runs nested) and what the top
    /// one waits for: null (the next frame), WaitForSeconds, WaitForEndOfFrame, another Coroutine or an
    /// AsyncOperation. The frame loop resumes it after Update, or at the end of the frame.
    /// </summary>
    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal readonly string methodName;
        internal bool done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        readonly List<Coroutine> waiters = new List<Coroutine>();
        object wait;
        int waitFrame;
        float waitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            this.owner = owner;
            root = routine;
            this.methodName = methodName;
            stack.Push(routine);
        }

        internal bool AtEndOfFrame { get { return wait is WaitForEndOfFrame; } }

        internal bool Ready
        {
            get
            {
                if (done || wait is WaitForEndOfFrame) return false;
                if (wait is Coroutine c) return c.done;
                if (wait is AsyncOperation op) return op.isDone;
                if (Time.frameCount <= waitFrame) return false;
                return !(wait is WaitForSeconds) || Time.time >= waitUntil;
            }
        }

        internal void Step()
        {
            while (!done)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(); return; }
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) { Finish(); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { stack.Push(nested); continue; }
                wait = y;
                waitFrame = Time.frameCount;
                // Time.time in this stub grows by 1/60 s times timeScale each frame rather than by
                // the real frame length as in Unity, so a 1 s wait at timeScale 1 ends after about
                // 60 frames.
                if (y is WaitForSeconds w) waitUntil = Time.time + w.seconds;
                if (y is Coroutine c && !c.done) c.waiters.Add(this);
                if (y is Coroutine d && d.done) continue;
                return;
            }
        }

        void Finish()
        {
            done = true;
            foreach (Coroutine w in waiters.ToArray())
                if (!w.done && w.wait == this) w.Step();
        }
    }
}
