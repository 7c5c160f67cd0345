// Stands in for UnityEngine.MonoBehaviour: the base of the game's scripts, whose messages (Awake, Start,
// Update, ...) the frame loop in Engine.cs sends, with coroutines and Invoke.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        // Lifecycle state kept by the frame loop: Awake sent, OnEnable sent (and no OnDisable since), Start sent.
        internal bool awoken, live, started;

        public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutine(routine, null); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            object routine = Engine.Invoke(this, methodName, value);
            if (routine is IEnumerator e) return StartCoroutine(e, methodName);
            Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
            return null;
        }

        Coroutine StartCoroutine(IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine, methodName);
            Engine.routines.Add(c);
            c.Step();
            return c;
        }

        public void StopCoroutine(IEnumerator routine) { Stop(c => c.root == routine); }
        public void StopCoroutine(Coroutine routine) { Stop(c => c == routine); }
        public void StopCoroutine(string methodName) { Stop(c => c.methodName == methodName); }
        public void StopAllCoroutines() { Stop(c => true); }

        void Stop(Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in Engine.routines.Where(c => c.owner == this && which(c)).ToArray()) c.done = true;
        }

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, 0f); }
        /// <summary>
        /// Unity's InvokeRepeating throws a UnityException for any nonzero repeat rate up to
        /// 0.00001, negative ones included. This stub takes every rate without a check, and Invoke
        /// passes 0 for a call that runs once.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
        }
        public void CancelInvoke() { Engine.invokes.RemoveAll(i => i.owner == this); }
        public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(i => i.owner == this && i.method == methodName); }
        public bool IsInvoking() { return Engine.invokes.Any(i => i.owner == this); }
        public bool IsInvoking(string methodName) { return Engine.invokes.Any(i => i.owner == this && i.method == methodName); }
    }
}
