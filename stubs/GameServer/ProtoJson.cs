// Part of the game server's stand-in: reads the data file's JSON into protobuf messages by field
// name ("sender": {...}, "usersMonsters": [...], "structType": "TOWN_HALL"), so that the file stays
// plain. A name that the message lacks is an error; a negative time counts back from now.
using System;
using System.Reflection;
using System.Text.Json;
using Google.ProtocolBuffers;

namespace GameServer
{
    static class ProtoJson
    {
        public static IMessage Read(Type messageType, JsonElement json)
        {
            object builder = messageType.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);
            Type builderType = builder.GetType();
            foreach (JsonProperty field in json.EnumerateObject())
            {
                PropertyInfo list = Find(builderType, field.Name + "List");
                if (list != null && field.Value.ValueKind == JsonValueKind.Array)
                {
                    Type element = list.PropertyType.GetGenericArguments()[0];
                    MethodInfo add = builderType.GetMethod("Add" + list.Name.Substring(0, list.Name.Length - 4), new[] { element });
                    foreach (JsonElement item in field.Value.EnumerateArray()) add.Invoke(builder, new[] { Value(element, item) });
                    continue;
                }
                PropertyInfo property = Find(builderType, field.Name);
                if (property == null || !property.CanWrite) throw new FormatException(messageType.Name + " has no field " + field.Name);
                property.SetValue(builder, Value(property.PropertyType, field.Value));
            }
            return ((IBuilderLite)builder).WeakBuildPartial();
        }

        static PropertyInfo Find(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        static object Value(Type type, JsonElement json)
        {
            if (typeof(IMessage).IsAssignableFrom(type)) return Read(type, json);
            if (type.IsEnum) return Enum.Parse(type, json.GetString());
            // A negative time is that many milliseconds before now, so that requests, posts and battles stay recent.
            if (type == typeof(long) && json.GetInt64() < 0) return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + json.GetInt64();
            return json.Deserialize(type);
        }
    }
}
