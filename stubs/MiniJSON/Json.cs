// Stand-in for MiniJSON: Deserialize and Serialize hand on to System.Text.Json and give the shapes that callers
// cast to (IDictionary as Dictionary<string, object>, IList as List<object>, long or double, string, bool, null).
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            try { return Convert(JsonNode.Parse(json)); }
            catch (JsonException) { return null; }
        }

        static object Convert(JsonNode node)
        {
            switch (node)
            {
                case null: return null;
                case JsonObject o:
                    var d = new Dictionary<string, object>();
                    foreach (var p in o) d[p.Key] = Convert(p.Value);
                    return d;
                case JsonArray a:
                    var l = new List<object>();
                    foreach (JsonNode n in a) l.Add(Convert(n));
                    return l;
                default:
                    JsonElement e = node.GetValue<JsonElement>();
                    switch (e.ValueKind)
                    {
                        case JsonValueKind.String: return e.GetString();
                        case JsonValueKind.True: return true;
                        case JsonValueKind.False: return false;
                        case JsonValueKind.Number: return e.TryGetInt64(out long i) ? (object)i : e.GetDouble();
                        default: return null;
                    }
            }
        }

        public static string Serialize(object obj)
        {
            return JsonSerializer.Serialize(Plain(obj));
        }

        // Lists and dictionaries of any kind become plain ones that System.Text.Json writes as JSON.
        static object Plain(object obj)
        {
            if (obj is IDictionary dict)
            {
                var d = new Dictionary<string, object>();
                foreach (DictionaryEntry e in dict) d[e.Key.ToString()] = Plain(e.Value);
                return d;
            }
            if (obj is IList list && !(obj is string))
            {
                var l = new List<object>();
                foreach (object o in list) l.Add(Plain(o));
                return l;
            }
            return obj;
        }
    }
}
