// Unity's serialization rules, in one place: which fields of a script a scene or prefab would hold, the
// values they get when a component is added (what deserializing the missing scene and prefab data would
// give, with blank placeholders for referenced objects and art), the field copy that Instantiate makes,
// and JsonUtility, which writes and reads the same fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Serialization
    {
        const int PlaceholderLevels = 3;   // placeholder objects made below the component being added
        /// <summary>
        /// Unity's own serializer allows nesting down to a depth of 10; this stub cuts it off at 7.
        /// </summary>
        const int MaxNesting = 7;          // [Serializable] classes inside each other

        static readonly Dictionary<Type, FieldInfo[]> fields = new Dictionary<Type, FieldInfo[]>();

        /// <summary>Serialized fields: public, or [SerializeField]; not static, readonly, const or
        /// [NonSerialized]; of a type the engine serializes. Script fields only, not the engine's own.</summary>
        internal static FieldInfo[] Fields(Type type)
        {
            lock (fields)
            {
                if (fields.TryGetValue(type, out FieldInfo[] found)) return found;
                var list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(object) && !IsEngineType(t); t = t.BaseType)
                    list.InsertRange(0, t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(f => !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && CanSerialize(f.FieldType)));
                return fields[type] = list.ToArray();
            }
        }

        static bool IsEngineType(Type t) { return t.Assembly == typeof(Object).Assembly; }

        static bool CanSerialize(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && !IsList(t.GetElementType()) && CanSerialize(t.GetElementType());
            if (IsList(t)) return CanSerialize(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || IsPlain(t);
        }

        static bool IsList(Type t) { return t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)); }

        /// <summary>A [Serializable] class or struct of the game, or one of the engine's value types.</summary>
        static bool IsPlain(Type t)
        {
            return t.IsSerializable && !t.IsAbstract && !t.IsPrimitive && !t.IsEnum && t != typeof(string)
                && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System");
        }

        /// <summary>Gives the serialized fields of a newly added component the values deserialization would:
        /// strings "", arrays and lists empty, [Serializable] classes new, and a blank placeholder for each
        /// reference that nothing set ([HideInInspector] ones stay null, as no scene could set them).</summary>
        internal static void FillDefaults(Component c, int level)
        {
            Fill(c, c.gameObject, level, 0);
        }

        static void Fill(object target, GameObject owner, int level, int nesting)
        {
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                object value = f.GetValue(target);
                if (value == null) value = Default(f, owner, level, nesting);
                else if (IsPlain(f.FieldType) && !IsEngineType(f.FieldType) && nesting < MaxNesting) Fill(value, owner, level, nesting + 1);
                else continue;
                if (value != null) f.SetValue(target, value);
            }
        }

        static object Default(FieldInfo f, GameObject owner, int level, int nesting)
        {
            Type t = f.FieldType;
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (IsList(t)) return Activator.CreateInstance(t);
            if (IsPlain(t))
            {
                if (nesting >= MaxNesting) return null;
                object value = New(t);
                Fill(value, owner, level, nesting + 1);
                return value;
            }
            if (f.IsDefined(typeof(HideInInspector), false)) return null;
            // Unity's AddComponent leaves an unset GameObject or component field null; only this
            // stub makes a child GameObject named after the field under the owner, up to
            // PlaceholderLevels deep, and adds the component to it one level further down.
            if (t == typeof(GameObject) || t == typeof(Transform) || (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract
                && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour)))
            {
                if (level >= PlaceholderLevels) return null;
                var child = new GameObject(f.Name);
                child.transform.SetParent(owner.transform, false);
                if (t == typeof(GameObject)) return child;
                if (t == typeof(Transform)) return child.transform;
                return child.AddComponent(t, level + 1);
            }
            // Unity also leaves an unset asset reference null; the blank named asset is this
            // stub's own.
            return Placeholder(t, f.Name);
        }

        /// <summary>A blank asset (sprite, texture, material, font, ...) with a name, or null for an abstract type.</summary>
        internal static Object Placeholder(Type t, string name)
        {
            if (t.IsAbstract || !typeof(Object).IsAssignableFrom(t) || typeof(Component).IsAssignableFrom(t) || t == typeof(GameObject)) return null;
            var asset = (Object)New(t);
            asset.name = name;
            return asset;
        }

        static object New(Type t)
        {
            return t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
        }

        /// <summary>Instantiate's copy of one component: serialized fields (the engine's own state for a
        /// built-in component, but a transform's place in the tree, which the copy's tree already holds),
        /// with references into the copied tree pointed into the copy.</summary>
        internal static void CopyComponent(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
            if (IsEngineType(from.GetType()))
            {
                for (Type t = from.GetType(); t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(to, Copy(f.GetValue(from), map, 0));
                return;
            }
            CopyFields(from, to, map, 0);
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map, int nesting)
        {
            foreach (FieldInfo f in Fields(from.GetType()))
                f.SetValue(to, Copy(f.GetValue(from), map, nesting));
        }

        static object Copy(object value, Dictionary<Object, Object> map, int nesting)
        {
            if (value == null || value is string) return value;
            if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            Type t = value.GetType();
            if (value is Array a)
            {
                Array result = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) result.SetValue(Copy(a.GetValue(i), map, nesting), i);
                return result;
            }
            if (IsList(t))
            {
                var result = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value) result.Add(Copy(item, map, nesting));
                return result;
            }
            if (!IsPlain(t) || IsEngineType(t) || nesting >= MaxNesting) return value;
            object plain = New(t);
            CopyFields(value, plain, map, nesting + 1);
            return plain;
        }

        // JsonUtility: engine objects are written as {"instanceID": n}, enums as numbers.

        internal static void Write(Utf8JsonWriter w, object value, Type type, int nesting)
        {
            // A null is written as JSON null here, whereas Unity's ToJson writes a null engine
            // reference as {"instanceID":0} and a null [Serializable] class as an object of its
            // default fields.
            if (value == null) { if (type == typeof(string)) w.WriteStringValue(""); else if (IsList(type)) { w.WriteStartArray(); w.WriteEndArray(); } else w.WriteNullValue(); return; }
            switch (value)
            {
                case string s: w.WriteStringValue(s); return;
                case bool b: w.WriteBooleanValue(b); return;
                case Enum e: w.WriteNumberValue(Convert.ToInt64(e)); return;
                case float f: w.WriteNumberValue(f); return;
                case double d: w.WriteNumberValue(d); return;
                case Object o: w.WriteStartObject(); w.WriteNumber("instanceID", o.GetInstanceID()); w.WriteEndObject(); return;
                case IList list:
                    w.WriteStartArray();
                    Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                    foreach (object x in list) Write(w, x, item, nesting);
                    w.WriteEndArray();
                    return;
            }
            if (type.IsPrimitive) w.WriteNumberValue(Convert.ToDecimal(value));
            else WriteFields(w, value, nesting);
        }

        /// <summary>An object's serialized fields; the whole of what ToJson writes.</summary>
        internal static void WriteFields(Utf8JsonWriter w, object value, int nesting)
        {
            Type type = value.GetType();
            w.WriteStartObject();
            if (nesting < MaxNesting)
                foreach (FieldInfo f in IsEngineType(type) ? type.GetFields(BindingFlags.Instance | BindingFlags.Public) : Fields(type))
                {
                    w.WritePropertyName(f.Name);
                    Write(w, f.GetValue(value), f.FieldType, nesting + 1);
                }
            w.WriteEndObject();
        }

        internal static object Read(JsonElement e, Type type, object existing)
        {
            if (type == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : existing;
            if (type == typeof(bool)) return e.ValueKind == JsonValueKind.True;
            if (type.IsEnum) return Enum.ToObject(type, e.GetInt64());
            if (type.IsPrimitive) return type == typeof(float) || type == typeof(double) ? Convert.ChangeType(e.GetDouble(), type) : Convert.ChangeType(e.GetDecimal(), type);
            if (typeof(Object).IsAssignableFrom(type))
            {
                int id = e.ValueKind == JsonValueKind.Object && e.TryGetProperty("instanceID", out JsonElement i) ? i.GetInt32() : 0;
                if (id == 0) return null;
                // Only scene GameObjects and their components are searched, so an asset's
                // instanceID is not found here and the field keeps its old value; Unity's
                // FromJsonOverwrite also resolves the IDs of loaded assets.
                return Engine.SceneObjects(true).SelectMany(go => go.components.Cast<Object>().Prepend(go)).FirstOrDefault(o => o.GetInstanceID() == id) ?? existing;
            }
            if (IsList(type))
            {
                Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = e.EnumerateArray().Select(x => Read(x, item, null)).ToList();
                if (type.IsArray)
                {
                    Array a = Array.CreateInstance(item, items.Count);
                    for (int n = 0; n < items.Count; n++) a.SetValue(items[n], n);
                    return a;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (object x in items) list.Add(x);
                return list;
            }
            if (e.ValueKind != JsonValueKind.Object) return existing;
            object target = existing ?? New(type);
            Overwrite(e, target);
            return target;
        }

        internal static void Overwrite(JsonElement e, object target)
        {
            Type type = target.GetType();
            foreach (FieldInfo f in IsEngineType(type) ? type.GetFields(BindingFlags.Instance | BindingFlags.Public) : Fields(type))
                if (e.TryGetProperty(f.Name, out JsonElement v))
                    f.SetValue(target, Read(v, f.FieldType, f.GetValue(target)));
        }
    }

    /// <summary>Real JSON of the serialized fields (public and [SerializeField]) of a script or a [Serializable] object.</summary>
    public static partial class JsonUtility
    {
        public static string ToJson(object obj) { return ToJson(obj, false); }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var stream = new MemoryStream();
            using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = prettyPrint }))
                Serialization.WriteFields(w, obj, 0);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type)) throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            object target = Activator.CreateInstance(type, true);
            FromJsonOverwrite(json, target);
            return target;
        }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json)) return;
            using (JsonDocument doc = JsonDocument.Parse(json))
                Serialization.Overwrite(doc.RootElement, objectToOverwrite);
        }
    }
}
