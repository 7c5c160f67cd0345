// Stands in for the engine's Java bridge (AndroidJavaClass, AndroidJavaObject). There is no Android
// runtime behind it: a static field reads as a bridge object, and a call does nothing and answers the
// type's default (false, null, 0), as a device without that activity or permission would.
using System;

namespace UnityEngine
{
    public partial class AndroidJavaObject : IDisposable
    {
        protected readonly string className;
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }

        public void Call(string methodName, params object[] args) { Debug.Log("Android call ignored: " + className + "." + methodName); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return default(ReturnType);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (typeof(FieldType) == typeof(AndroidJavaObject)) return (FieldType)(object)new AndroidJavaObject(className + "." + fieldName);
            return default(FieldType);
        }

        public void Dispose() { }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
