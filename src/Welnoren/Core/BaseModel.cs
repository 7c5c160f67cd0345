using System;
using System.Collections.Generic;

namespace Welnoren.Core
{
    /// <summary>
    /// A model over one JSON object: each getter reads one key and converts its value. A missing key
    /// reads as null, false or an empty list.
    /// </summary>
    public class BaseModel
    {
        private readonly IDictionary<string, object> _Data;

        public BaseModel(IDictionary<string, object> data)
        {
            _Data = data;
        }

        private object Get(string key)
        {
            object value;
            return _Data.TryGetValue(key, out value) ? value : null;
        }

        public string GetString(string key)
        {
            object value = Get(key);
            return value == null ? null : Convert.ToString(value);
        }

        public bool GetBool(string key)
        {
            object value = Get(key);
            return value != null && Convert.ToBoolean(value);
        }

        public List<string> GetStringList(string key)
        {
            List<string> list = new List<string>();
            IEnumerable<object> array = Get(key) as IEnumerable<object>;
            if (array != null)
            {
                foreach (object item in array)
                {
                    list.Add(Convert.ToString(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Each object of the array under key becomes a model through the converter.
        /// </summary>
        public List<T> GetModelListFromArray<T>(string key, Converter<IDictionary<string, object>, T> converter)
        {
            List<T> list = new List<T>();
            IEnumerable<object> array = Get(key) as IEnumerable<object>;
            if (array != null)
            {
                foreach (object item in array)
                {
                    list.Add(converter((IDictionary<string, object>)item));
                }
            }
            return list;
        }
    }
}
