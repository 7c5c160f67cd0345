// Stands in for the asset-bundle manager (AssetBundles). There is no bundle server: a bundle is there
// as soon as it is asked for, and an asset loaded from it is a blank placeholder of the asked type.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace AssetBundles
{
    public static partial class AssetBundleManager
    {
        static readonly HashSet<string> downloaded = new HashSet<string>();

        public static void LoadAssetBundle(string assetBundleName, bool isLoadingAssetBundleManifest) { downloaded.Add(assetBundleName); }

        public static bool isAssetBundleDownloaded(string assetBundleName) { return downloaded.Contains(assetBundleName); }

        public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
        {
            LoadAssetBundle(assetBundleName, false);
            return new AssetBundleLoadAssetOperation(assetName, type);
        }
    }

    /// <summary>A coroutine that is done at once.</summary>
    public partial class AssetBundleLoadAssetOperation : IEnumerator
    {
        readonly string assetName;
        readonly Type type;

        internal AssetBundleLoadAssetOperation(string assetName, Type type) { this.assetName = assetName; this.type = type; }

        public T GetAsset<T>() where T : UnityEngine.Object { return Resources.Load(assetName, type) as T; }

        public object Current { get { return null; } }
        public bool MoveNext() { return false; }
        public void Reset() { }
    }
}
