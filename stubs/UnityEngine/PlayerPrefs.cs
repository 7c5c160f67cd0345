// Stands in for UnityEngine.PlayerPrefs: keys with an int, float or string, kept in a file under
// Application.persistentDataPath; safe to use from any thread.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static partial class PlayerPrefs
    {
        /// <summary>
        /// Unity throws if PlayerPrefs is used off the main thread. This stub takes calls from any
        /// thread and serializes them on this lock, which also covers the lazy first read of the
        /// file in Values.
        /// </summary>
        static readonly object gate = new object();
        static Dictionary<string, string> values;   // "i:", "f:" or "s:" then the value

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        static void Set(string key, string kind, string value) { lock (gate) Values[key] = kind + value; }

        static string Get(string key, string kind)
        {
            lock (gate) return Values.TryGetValue(key, out string v) && v.StartsWith(kind) ? v.Substring(2) : null;
        }

        public static void SetInt(string key, int value) { Set(key, "i:", value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, "f:", value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s:", value); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { string v = Get(key, "i:"); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { string v = Get(key, "f:"); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, "s:") ?? defaultValue; }
        public static bool HasKey(string key) { lock (gate) return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (gate) Values.Remove(key); }
        public static void DeleteAll() { lock (gate) Values.Clear(); }

        public static void Save()
        {
            lock (gate) if (values != null) File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }

        /// <summary>Drops what is in memory unsaved, so that the next call reads the file again.</summary>
        internal static void Forget() { lock (gate) values = null; }
    }
}
