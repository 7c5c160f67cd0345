// Stands in for UnityEngine.Debug: the log, written to standard error (one line at a time, from any thread).
using System;

namespace UnityEngine
{
    public static partial class Debug
    {
        static readonly object gate = new object();

        static void Write(string kind, object message)
        {
            lock (gate) Console.Error.WriteLine(kind + (message == null ? "Null" : message.ToString()));
        }

        public static void Log(object message) { Write("", message); }
        /// <summary>
        /// The context object is ignored in this stub, while Unity uses it to point at that object
        /// in the editor.
        /// </summary>
        public static void Log(object message, Object context) { Write("", message); }
        public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
        public static void LogWarning(object message) { Write("warning: ", message); }
        public static void LogWarning(object message, Object context) { Write("warning: ", message); }
        public static void LogWarningFormat(string format, params object[] args) { Write("warning: ", string.Format(format, args)); }
        public static void LogError(object message) { Write("error: ", message); }
        public static void LogError(object message, Object context) { Write("error: ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("error: ", string.Format(format, args)); }
        public static void LogException(Exception exception) { Write("exception: ", exception); }
        public static void LogException(Exception exception, Object context) { Write("exception: ", exception); }
    }
}
