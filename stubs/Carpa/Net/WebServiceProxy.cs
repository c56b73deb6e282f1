// Stand-in for the client framework's Carpa.Net.WebServiceProxy (the Carpa framework is not in the tree):
// calls a method of a server .ajax service over HTTP: POST <BaseAddress><servicePath>/<methodName> with the
// arguments, and decodes the reply into the method's result or the server's error.
namespace Carpa.Net
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using Carpa.Collections;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class WebServiceProxy
    {
        private static readonly CookieContainer Cookies = new CookieContainer();
        private static string baseAddress;
        private readonly string servicePath;

        public WebServiceProxy(string servicePath)
        {
            this.servicePath = servicePath;
        }

        /// <summary>
        /// The server's address, from the application setting "CarpaServerUrl" (the address of this machine's web
        /// application unless set).
        /// </summary>
        public static string BaseAddress
        {
            get
            {
                if (baseAddress == null)
                {
                    baseAddress = ConfigurationManager.AppSettings["CarpaServerUrl"] ?? "http://127.0.0.1:8080/";
                }
                return baseAddress;
            }
            set { baseAddress = value; }
        }

        /// <summary>Called when an asynchronous call fails and the call gave no failed handler of its own.</summary>
        public WebServiceFailedEventHandler FailedCallback { get; set; }

        /// <summary>Asks the form to show text while the next call runs; there is no UI here to show it in.</summary>
        public void ShowWaiting(object form, string text)
        {
        }

        protected T Invoke<T>(string methodName, IHashObject args)
        {
            return ConvertResult<T>(this.Call(methodName, args));
        }

        protected void Invoke(string methodName, IHashObject args)
        {
            this.Call(methodName, args);
        }

        protected void Invoke<T>(string methodName, IHashObject args, WebServiceSucceedEventHandler<T> onSuccess)
        {
            this.Invoke<T>(methodName, args, onSuccess, null);
        }

        protected void Invoke<T>(string methodName, IHashObject args, WebServiceSucceedEventHandler<T> onSuccess, WebServiceFailedEventHandler onFailed)
        {
            this.BeginCall(methodName, args, result =>
            {
                T value = ConvertResult<T>(result);
                return () =>
                {
                    if (onSuccess != null)
                    {
                        onSuccess(value);
                    }
                };
            }, onFailed);
        }

        protected void Invoke(string methodName, IHashObject args, WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke(methodName, args, onSuccess, null);
        }

        protected void Invoke(string methodName, IHashObject args, WebServiceSucceedEventHandler onSuccess, WebServiceFailedEventHandler onFailed)
        {
            this.BeginCall(methodName, args, result => () =>
            {
                if (onSuccess != null)
                {
                    onSuccess();
                }
            }, onFailed);
        }

        /// <summary>The decoded result as T, converted as a hash object's value is.</summary>
        private static T ConvertResult<T>(object result)
        {
            return new HashObject(new string[] { "result" }, result).GetValue<T>("result");
        }

        /// <summary>
        /// Runs the call on a pool thread (with the reply's conversion, so that a reply of the wrong type fails the
        /// call) and hands the result or the error to the call-backs on the caller's synchronization context, where
        /// it has one (the UI thread), as the browser's client did.
        /// </summary>
        private void BeginCall(string methodName, IHashObject args, Func<object, Action> onResult, WebServiceFailedEventHandler onFailed)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(state =>
            {
                SendOrPostCallback done;
                try
                {
                    Action succeeded = onResult(this.Call(methodName, args));
                    done = s => succeeded();
                }
                catch (Exception e)
                {
                    done = s =>
                    {
                        WebServiceFailedEventHandler failed = onFailed ?? this.FailedCallback;
                        if (failed != null)
                        {
                            failed(e);
                        }
                    };
                }
                if (context != null)
                {
                    context.Post(done, null);
                }
                else
                {
                    done(null);
                }
            });
        }

        /// <summary>
        /// Posts the arguments as one JSON object and returns the reply's "result", decoded; a reply with an "error"
        /// throws its message. Cookies (the server's session) are kept across all proxies, as in a browser.
        /// </summary>
        private object Call(string methodName, IHashObject args)
        {
            string url = BaseAddress.TrimEnd('/') + "/" + this.servicePath.TrimStart('/') + "/" + methodName;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            request.CookieContainer = Cookies;
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(args ?? new HashObject()));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                response = e.Response as HttpWebResponse;
                if (response == null)
                {
                    throw;
                }
            }
            string text;
            string status = (int)response.StatusCode + " " + response.StatusDescription;
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            JObject reply = null;
            try
            {
                reply = ReadJson(text) as JObject;
            }
            catch (JsonException)
            {
            }
            if (reply == null)
            {
                throw new WebException(url + ": " + status);
            }
            JToken error = reply["error"];
            if (error != null && error.Type != JTokenType.Null)
            {
                throw new Exception(error.Type == JTokenType.Object ? (string)error["message"] : error.ToString());
            }
            return ToClient(reply["result"]);
        }

        private static JToken ReadJson(string text)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(text)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                return JToken.ReadFrom(reader);
            }
        }

        /// <summary>JSON objects become hash objects; arrays of them, hash object lists; numbers, int, long or decimal.</summary>
        private static object ToClient(JToken token)
        {
            if (token == null)
            {
                return null;
            }
            switch (token.Type)
            {
                case JTokenType.Object:
                    HashObject hash = new HashObject();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        hash[property.Name] = ToClient(property.Value);
                    }
                    return hash;
                case JTokenType.Array:
                    ArrayList items = new ArrayList();
                    bool allHash = true;
                    foreach (JToken item in (JArray)token)
                    {
                        object value = ToClient(item);
                        allHash &= value is IHashObject;
                        items.Add(value);
                    }
                    return allHash ? new HashObjectList(items) : (IList)items;
                case JTokenType.Integer:
                    long number = token.Value<long>();
                    return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
