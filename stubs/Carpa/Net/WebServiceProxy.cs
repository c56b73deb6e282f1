// Stand-in for the client framework's Carpa.Net.WebServiceProxy (the Carpa framework is not in the tree):
// calls a method of a server .ajax service over HTTP: POST <BaseAddress><servicePath>/<methodName> with the
// arguments, and decodes the reply into the method's result or the server's error.
namespace Carpa.Net
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Web.Script.Serialization;
    using Carpa.Collections;

    public class WebServiceProxy
    {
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
            return (T)HashObject.ConvertTo(this.Call(methodName, args), typeof(T));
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
                if (onSuccess != null)
                {
                    onSuccess((T)HashObject.ConvertTo(result, typeof(T)));
                }
            }, onFailed);
        }

        protected void Invoke(string methodName, IHashObject args, WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke(methodName, args, onSuccess, null);
        }

        protected void Invoke(string methodName, IHashObject args, WebServiceSucceedEventHandler onSuccess, WebServiceFailedEventHandler onFailed)
        {
            this.BeginCall(methodName, args, result =>
            {
                if (onSuccess != null)
                {
                    onSuccess();
                }
            }, onFailed);
        }

        /// <summary>
        /// Runs the call on a pool thread and hands its result (or error) to the call-backs on the caller's
        /// synchronization context, where it has one (the UI thread), as the browser's client did.
        /// </summary>
        private void BeginCall(string methodName, IHashObject args, Action<object> onResult, WebServiceFailedEventHandler onFailed)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(state =>
            {
                object result = null;
                Exception error = null;
                try
                {
                    result = this.Call(methodName, args);
                }
                catch (Exception e)
                {
                    error = e;
                }
                SendOrPostCallback done = s =>
                {
                    if (error == null)
                    {
                        onResult(result);
                        return;
                    }
                    WebServiceFailedEventHandler failed = onFailed ?? this.FailedCallback;
                    if (failed != null)
                    {
                        failed(error);
                    }
                };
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

        /// <summary>Posts the arguments as a JSON object and returns the decoded result, or throws the server's error.</summary>
        private object Call(string methodName, IHashObject args)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            string url = BaseAddress.TrimEnd('/') + "/" + this.servicePath.TrimStart('/') + "/" + methodName;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(serializer.Serialize(args ?? new HashObject()));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            string text;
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
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            IDictionary<string, object> reply = serializer.DeserializeObject(text) as IDictionary<string, object>;
            if (reply == null)
            {
                throw new WebException(url + ": " + (int)response.StatusCode + " " + text);
            }
            object error;
            if (reply.TryGetValue("error", out error) && error != null)
            {
                IDictionary<string, object> detail = error as IDictionary<string, object>;
                throw new Exception(detail != null ? Convert.ToString(detail["message"]) : Convert.ToString(error));
            }
            object result;
            reply.TryGetValue("result", out result);
            return ToClient(result);
        }

        /// <summary>JSON objects become hash objects; arrays of them, hash object lists.</summary>
        private static object ToClient(object value)
        {
            IDictionary<string, object> map = value as IDictionary<string, object>;
            if (map != null)
            {
                HashObject hash = new HashObject();
                foreach (KeyValuePair<string, object> pair in map)
                {
                    hash[pair.Key] = ToClient(pair.Value);
                }
                return hash;
            }
            object[] array = value as object[];
            if (array == null)
            {
                return value;
            }
            ArrayList items = new ArrayList();
            bool allHash = true;
            foreach (object item in array)
            {
                object converted = ToClient(item);
                allHash &= converted is IHashObject;
                items.Add(converted);
            }
            return allHash ? (IList)new HashObjectList(items) : items;
        }
    }
}
