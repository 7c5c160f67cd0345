using System;
using System.Collections.Generic;
using UnityEngine;

namespace Welnoren.Core
{
    /// <summary>
    /// A configuration shipped as a JSON resource: the array under RootKey holds one object per item,
    /// and ItemConverter makes each item. Loaded once, on the first read of Instance.
    /// </summary>
    public abstract class BaseConfig<TSelf, TItem> where TSelf : BaseConfig<TSelf, TItem>, new()
    {
        private static TSelf _Instance;

        public static TSelf Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new TSelf();
                    _Instance.Load();
                }
                return _Instance;
            }
        }

        public abstract string ResourceName { get; }

        public abstract string RootKey { get; }

        public abstract Converter<IDictionary<string, object>, TItem> ItemConverter { get; }

        public List<TItem> Items { get; private set; }

        /// <summary>
        /// A missing or unreadable resource leaves the list empty.
        /// </summary>
        private void Load()
        {
            Items = new List<TItem>();
            TextAsset asset = Resources.Load<TextAsset>(ResourceName);
            object json;
            if (asset == null || !SimpleJson.SimpleJson.TryDeserializeObject(asset.text, out json))
            {
                Util.LogError("[BaseConfig] Cannot read the resource " + ResourceName);
                return;
            }

            IDictionary<string, object> root = json as IDictionary<string, object>;
            object items;
            if (root != null && root.TryGetValue(RootKey, out items) && items is IList<object>)
            {
                foreach (object item in (IList<object>)items)
                {
                    Items.Add(ItemConverter((IDictionary<string, object>)item));
                }
            }
        }
    }
}
