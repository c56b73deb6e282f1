using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.Script.Serialization;

namespace ROSUtils.Tests
{
    /// <summary>
    /// Local stand-in of the WeChat public API that stubs/WeChatPublic posts to: member-card codes it has
    /// issued (encrypt_code = base64 of the code), their activation and their withdrawal, and tickets.
    /// </summary>
    public sealed class WeChatStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly Dictionary<string, string> cardOfCode = new Dictionary<string, string>();
        public readonly Dictionary<string, string> MemberOfCode = new Dictionary<string, string>();
        public readonly HashSet<string> Unavailable = new HashSet<string>();

        public WeChatStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public string BaseUrl { get; private set; }

        /// <summary>
        /// A user received member card cardId: its code, and the encrypt_code a card page gets.
        /// </summary>
        public string Issue(string cardId, out string encryptCode)
        {
            string code = Guid.NewGuid().ToString("N").Substring(0, 12);
            lock (cardOfCode) cardOfCode[code] = cardId;
            encryptCode = Convert.ToBase64String(Encoding.UTF8.GetBytes(code));
            return code;
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(ar); } catch { return; }
            listener.BeginGetContext(OnContext, null);
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            var data = body.StartsWith("{") ? json.Deserialize<Dictionary<string, object>>(body) : new Dictionary<string, object>();
            object reply;
            lock (cardOfCode) reply = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString, data);
            byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(reply));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private object Answer(string path, System.Collections.Specialized.NameValueCollection query, Dictionary<string, object> data)
        {
            if (path == "/cgi-bin/token")
                return new { errcode = 0, errmsg = "ok", access_token = "token-" + query["appid"], expires_in = 7200 };
            if (string.IsNullOrEmpty(query["access_token"]))
                return Error(41001, "access_token missing");
            string code = data.ContainsKey("code") ? (string)data["code"] : null;
            switch (path)
            {
                case "/cgi-bin/ticket/getticket":
                    return new { errcode = 0, errmsg = "ok", ticket = query["type"] + "-ticket", expires_in = 7200 };
                case "/card/code/decrypt":
                    string plain;
                    try { plain = Encoding.UTF8.GetString(Convert.FromBase64String((string)data["encrypt_code"])); }
                    catch (FormatException) { plain = null; }
                    return plain != null && cardOfCode.ContainsKey(plain) ? (object)new { errcode = 0, errmsg = "ok", code = plain } : Error(40075, "invalid encrypt code");
                case "/card/membercard/activate":
                    if (code == null || !cardOfCode.ContainsKey(code) || cardOfCode[code] != (string)data["card_id"])
                        return Error(40056, "invalid code");
                    MemberOfCode[code] = (string)data["membership_number"];
                    return Error(0, "ok");
                case "/card/code/unavailable":
                    if (code == null || !MemberOfCode.ContainsKey(code) || !Unavailable.Add(code))
                        return Error(40056, "invalid code");
                    return Error(0, "ok");
            }
            return Error(40001, "unknown api " + path);
        }

        private static object Error(int errcode, string errmsg)
        {
            return new { errcode = errcode, errmsg = errmsg };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
