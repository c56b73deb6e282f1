/*
 * Converts JSON text to the server's hash and list objects and back, through one Newtonsoft
 * JsonSerializer that every method shares. All Serialize overloads end in the StringBuilder
 * overload. DeserializeObject parses the text into a JToken tree and maps it with ToObject.
 * Deserialize and ConvertToType reuse that result: they return it unchanged when it already has
 * the requested type, and otherwise rebuild it as a JToken and bind it to the type with the same
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Galbenia.Web.Script;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galbenia.Web.Ajax
{
    /// <summary>
    /// JSON text to and from the server's objects, on Newtonsoft.Json. Hash objects and data
    /// tables serialize as JSON objects and arrays of row objects; JSON objects come back as
    /// HashObject, arrays of objects as HashObjectList, other arrays as List&lt;object&gt;.
    /// </summary>
    public class JavaScriptSerializer
    {
        public enum SerializationFormat
        {
            JSON
        }

        private readonly JsonSerializer serializer;

        /// <summary>
        /// Protected, so callers outside subclasses get instances through CreateInstance.
        /// </summary>
        protected JavaScriptSerializer()
        {
            // Reference loops are skipped instead of throwing, date-like strings stay strings, and
            // fractional numbers read as decimal.
            serializer = JsonSerializer.Create(new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateParseHandling = DateParseHandling.None,
                FloatParseHandling = FloatParseHandling.Decimal
            });
        }

        public static JavaScriptSerializer CreateInstance()
        {
            return new JavaScriptSerializer();
        }

        public string Serialize(object obj)
        {
            return Serialize(obj, SerializationFormat.JSON);
        }

        /// <summary>
        /// The format argument is not read; JSON is the only member of the enum.
        /// </summary>
        public string Serialize(object obj, SerializationFormat format)
        {
            StringBuilder output = new StringBuilder();
            Serialize(obj, output);
            return output.ToString();
        }

        public void Serialize(object obj, StringBuilder output)
        {
            // The writer appends to the caller's builder, and disposing the writer leaves the text
            // already in the builder.
            using (System.IO.StringWriter writer = new System.IO.StringWriter(output))
            {
                serializer.Serialize(writer, obj);
            }
        }

        public object DeserializeObject(string input)
        {
            using (JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(input)))
            {
                // JToken.ReadFrom follows the reader's own settings, not the serializer's, so the
                // same date and float rules are set again here; for example, 1.5 comes back as
                // decimal 1.5m.
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                return ToObject(JToken.ReadFrom(reader));
            }
        }

        public T Deserialize<T>(string input)
        {
            object value = DeserializeObject(input);
            // A JSON object asked for as HashObject is returned directly, with no second
            // conversion pass.
            if (value == null || value is T)
            {
                return (T)value;
            }
            return JToken.FromObject(value, serializer).ToObject<T>(serializer);
        }

        /// <summary>
        /// Builds an object of type T whose properties take the hash's values.
        /// </summary>
        public T ConvertToType<T>(IHashObject obj)
        {
            if (obj is T)
            {
                return (T)obj;
            }
            return JToken.FromObject(obj, serializer).ToObject<T>(serializer);
        }

        /// <summary>
        /// Walks the token tree recursively, so nested objects become nested HashObjects.
        /// </summary>
        private static object ToObject(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    HashObject hash = new HashObject();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        hash[property.Name] = ToObject(property.Value);
                    }
                    return hash;
                case JTokenType.Array:
                    List<object> items = new List<object>();
                    foreach (JToken item in (JArray)token)
                    {
                        items.Add(ToObject(item));
                    }
                    // TrueForAll is true on an empty list, so "[]" becomes an empty
                    // HashObjectList, while a mixed array such as [{"a":1}, 2] stays a
                    // List<object>.
                    if (items.TrueForAll(item => item is IHashObject))
                    {
                        return new HashObjectList(items.ConvertAll(item => (IHashObject)item));
                    }
                    return items;
                case JTokenType.Integer:
                    long number = token.Value<long>();
                    // Integers that fit an int become int and larger ones stay long: 5 gives int
                    // 5, and 3000000000 gives long 3000000000.
                    return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    // Strings, booleans and decimals pass through as the reader produced them.
                    return ((JValue)token).Value;
            }
        }
    }
}
