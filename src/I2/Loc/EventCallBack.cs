/*
 * Holds a serializable target component and method name, and calls that method by SendMessage on
 * the target's GameObject with an optional sender.
 */
using System;
using UnityEngine;

namespace I2.Loc
{
    [Serializable]
    public class EventCallback
    {
        public MonoBehaviour Target;
        public string MethodName = string.Empty;

        public void Execute(UnityEngine.Object Sender = null)
        {
            // Does nothing outside play mode or without a target and method name;
            // DontRequireReceiver keeps a missing method from raising an error.
            if (HasCallback() && Application.isPlaying)
            {
                Target.gameObject.SendMessage(MethodName, Sender, SendMessageOptions.DontRequireReceiver);
            }
        }
        public bool HasCallback()
        { 
            return Target != null && !string.IsNullOrEmpty(MethodName);
        }
    }
}
