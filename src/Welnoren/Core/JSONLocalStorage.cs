using System.Collections.Generic;
using UnityEngine;

namespace Welnoren
{
    /// <summary>
    /// String values by key, kept as one JSON text in PlayerPrefs and written again on every change.
    /// Subclasses decide how the text is encoded and how the store is checked against its hash.
    /// </summary>
    public abstract class JSONLocalStorage
    {
        /// <summary>
        /// The PlayerPrefs key that holds the stored text.
        /// </summary>
        public const string STORAGE_KEY = "JSONLocalStorage";

        /// <summary>
        /// Joins values into one string, e.g. for a hash.
        /// </summary>
        public const char SEPARATOR = '|';

        private IDictionary<string, object> _Data = new Dictionary<string, object>();

        /// <summary>
        /// Reads back what was stored before, if anything.
        /// </summary>
        protected JSONLocalStorage()
        {
            string text = PlayerPrefs.GetString(STORAGE_KEY, null);
            if (!string.IsNullOrEmpty(text))
            {
                Deserialize(text);
            }
        }

        public string GetString(string key)
        {
            object value;
            return _Data.TryGetValue(key, out value) ? value as string : null;
        }

        public virtual void SetString(string key, string value)
        {
            _Data[key] = value;
            Save();
        }

        public virtual void DeleteKey(string key)
        {
            if (_Data.Remove(key))
            {
                Save();
            }
        }

        public abstract bool ValidateStorage();

        public abstract void SaveWithHash();

        protected virtual string Serialize(IDictionary<string, object> data)
        {
            return SimpleJson.SimpleJson.SerializeObject(data);
        }

        /// <summary>
        /// Text that is not a JSON object leaves the storage empty.
        /// </summary>
        protected virtual void Deserialize(string data)
        {
            object json;
            SimpleJson.SimpleJson.TryDeserializeObject(data, out json);
            _Data = json as IDictionary<string, object> ?? new Dictionary<string, object>();
        }

        private void Save()
        {
            PlayerPrefs.SetString(STORAGE_KEY, Serialize(_Data));
            PlayerPrefs.Save();
        }
    }
}
