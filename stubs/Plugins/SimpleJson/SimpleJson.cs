// Stands in for the SimpleJson library: JSON text to and from plain objects (objects are
// Dictionary<string, object>, arrays List<object>, whole numbers long, other numbers double). The
// BCL's System.Text.Json does the parsing and writing.
using System.Collections.Generic;
using System.Text.Json;

namespace SimpleJson
{
    public static partial class SimpleJson
    {
        /// <summary>False, with a null result, when the text is not JSON.</summary>
        public static bool TryDeserializeObject(string json, out object obj)
        {
            try
            {
                using (JsonDocument document = JsonDocument.Parse(json))
                    obj = ToObject(document.RootElement);
                return true;
            }
            catch (JsonException)
            {
                obj = null;
                return false;
            }
        }

        public static string SerializeObject(object json) { return JsonSerializer.Serialize(json); }

        static object ToObject(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    var dictionary = new Dictionary<string, object>();
                    foreach (JsonProperty property in element.EnumerateObject())
                        dictionary[property.Name] = ToObject(property.Value);
                    return dictionary;
                case JsonValueKind.Array:
                    var list = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                        list.Add(ToObject(item));
                    return list;
                case JsonValueKind.String: return element.GetString();
                case JsonValueKind.Number: return element.TryGetInt64(out long whole) ? (object)whole : element.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }
}
