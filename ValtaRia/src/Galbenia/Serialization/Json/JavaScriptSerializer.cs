namespace Galbenia.Serialization.Json
{
    /// <summary>
    /// The client's JSON serializer (the text handed to the browser's ActiveX tools and back). The JSON itself is
    /// written and read by the framework's System.Web.Script.Serialization.JavaScriptSerializer.
    /// </summary>
    public class JavaScriptSerializer
    {
        /// <summary>The form of the text written; plain JSON is the only one.</summary>
        public enum SerializationFormat
        {
            Json
        }

        private readonly System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

        public static JavaScriptSerializer CreateInstance()
        {
            return new JavaScriptSerializer();
        }

        public string Serialize(object obj)
        {
            return this.serializer.Serialize(obj);
        }

        public string Serialize(object obj, SerializationFormat format)
        {
            return this.serializer.Serialize(obj);
        }

        public T Deserialize<T>(string input)
        {
            return this.serializer.Deserialize<T>(input);
        }
    }
}
