// Stands in for UnityEngine.Resources and the asset types the scripts name. Art is not part of the
// scripts, so an asset is a blank placeholder with a name; a text asset is the file the game ships under
// src/Resources/ (found from the running program's folder upwards), or null where there is none.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static partial class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            if (!loaded.TryGetValue(key, out Object asset))
                loaded[key] = asset = Make(path, systemTypeInstance);
            return asset;
        }

        static Object Make(string path, Type type)
        {
            string name = Path.GetFileName(path);
            if (type == typeof(TextAsset))
            {
                string folder = Folder(), dir = folder == null ? null : Path.Combine(folder, Path.GetDirectoryName(path) ?? "");
                string file = dir != null && Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault() : null;
                return file == null ? null : new TextAsset(File.ReadAllText(file)) { name = name };
            }
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                // A prefab: an object outside the scene, to be instantiated; the one already loaded as
                // one of its scripts, if any (the host loads a prefab so to say which script it carries).
                Component known = loaded.Where(p => p.Key.EndsWith(":" + path)).Select(p => p.Value).OfType<Component>().FirstOrDefault();
                if (known != null && !typeof(Component).IsAssignableFrom(type)) return known.gameObject;
                var prefab = new GameObject(name, true);
                if (typeof(Component).IsAssignableFrom(type)) return prefab.AddComponent(type);
                return prefab;
            }
            return Serialization.Placeholder(type, name);
        }

        /// <summary>src/Resources of the repository that the program runs from.</summary>
        static string Folder()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "src", "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return null;
        }

        internal static void Forget() { loaded.Clear(); }
    }

    public partial class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    public partial class Texture : Object { }
    public partial class RenderTexture : Texture { }
    public partial class Sprite : Object
    {
        public Bounds bounds { get { return new Bounds(Vector3.zero, Vector3.zero); } }
    }
    public partial class Font : Object { }
    public partial class RuntimeAnimatorController : Object { }

    public partial class Material : Object
    {
        public Material(Material source) { color = source.color; renderQueue = source.renderQueue; name = source.name; }
        internal Material() { }
        public Color color { get; set; } = Color.white;
        public int renderQueue { get; set; } = -1;
    }
}
