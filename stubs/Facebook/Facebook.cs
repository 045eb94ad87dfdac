// Stand-in for the parts of the Facebook SDK that the bindings use. Sign-in is not rebuilt: no
// access token is current unless a test sets one. MiniJSON's Json does real JSON through
// System.Text.Json: objects become dictionaries, arrays lists, integers long, other numbers double.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using SLua;

namespace Facebook.MiniJSON
{
    public static class Json
    {
        /// <summary>
        /// A null string throws here (JsonDocument.Parse rejects null), whereas MiniJSON's
        /// Deserialize returns null for null input.
        /// </summary>
        public static object Deserialize(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                return Read(doc.RootElement);
            }
        }

        private static object Read(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object: return e.EnumerateObject().ToDictionary(p => p.Name, p => Read(p.Value));
                case JsonValueKind.Array: return e.EnumerateArray().Select(Read).ToList();
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.TryGetInt64(out long l) ? l : (object)e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        /// <summary>A Lua table is an array where its keys are 1..n, else an object.</summary>
        public static string Serialize(object obj)
        {
            MemoryStream stream = new MemoryStream();
            using (Utf8JsonWriter writer = new Utf8JsonWriter(stream))
            {
                Write(writer, obj);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private static void Write(Utf8JsonWriter w, object o)
        {
            LuaTable table = o as LuaTable;
            if (table != null)
            {
                List<KeyValuePair<object, object>> pairs = table.ToList();
                bool array = pairs.Count > 0 && Enumerable.Range(1, pairs.Count).All(i => pairs.Any(p => p.Key is double && (double)p.Key == i));
                o = array ? (object)pairs.OrderBy(p => (double)p.Key).Select(p => p.Value).ToList()
                          : pairs.ToDictionary(p => Convert.ToString(p.Key, System.Globalization.CultureInfo.InvariantCulture), p => p.Value);
            }
            if (o == null) w.WriteNullValue();
            else if (o is string) w.WriteStringValue((string)o);
            else if (o is bool) w.WriteBooleanValue((bool)o);
            else if (o is IDictionary)
            {
                w.WriteStartObject();
                foreach (DictionaryEntry e in (IDictionary)o)
                {
                    w.WritePropertyName(e.Key.ToString());
                    Write(w, e.Value);
                }
                w.WriteEndObject();
            }
            else if (o is IEnumerable)
            {
                w.WriteStartArray();
                foreach (object e in (IEnumerable)o) Write(w, e);
                w.WriteEndArray();
            }
            else if (o is IConvertible) w.WriteNumberValue(Convert.ToDouble(o));
            else w.WriteStringValue(o.ToString());
        }
    }
}

namespace Facebook.Unity
{
    public class AccessToken
    {
        /// <summary>The signed-in user's token: null, since sign-in is not rebuilt, unless a test sets one.</summary>
        public static AccessToken CurrentAccessToken { get; set; }

        public string TokenString { get; private set; }
        public DateTime ExpirationTime { get; private set; }
        public IEnumerable<string> Permissions { get; private set; }
        public string UserId { get; private set; }
        public DateTime? LastRefresh { get; private set; }

        public AccessToken(string tokenString, string userId, DateTime expirationTime, IEnumerable<string> permissions, DateTime? lastRefresh)
        {
            TokenString = tokenString;
            UserId = userId;
            ExpirationTime = expirationTime;
            Permissions = permissions;
            LastRefresh = lastRefresh;
        }
    }

    public static class AppEventName
    {
    }

    public static class AppEventParameterName
    {
    }

    public class FacebookSdkVersion
    {
        /// <summary>The stand-in's own version, not the SDK's.</summary>
        public static string Build
        {
            get { return "0.0.0-stand-in"; }
        }
    }
}
