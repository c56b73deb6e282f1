// Stand-in for the WeChat public-platform API that the SDK stand-in (stubs/WeChatPublic) posts to for 013's
// member cards, over HTTP on 127.0.0.1: cgi-bin/token, cgi-bin/ticket/getticket, card/code/decrypt,
// card/membercard/activate, card/code/unavailable and cgi-bin/media/uploadimg. It knows one public account
// (app id and secret): a token only for those, tickets per token, every other call only with a token it
// issued. Member-card codes are those it issued (Issue: a user received the card; encrypt_code is the
// code in base64); it keeps their activation, withdrawal and the uploaded images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace WeChatPublic
{
    /// <summary>
    /// One background thread takes requests one at a time. Handle reads the whole body and answers
    /// under a lock on the server, and Issue's writes take the same lock. A GET of a path that
    /// Upload stored returns those image bytes; any other request goes to Answer, whose result is
    /// serialized as JSON. Activation needs a code from Issue with the matching card_id. A code can
    /// be made unavailable only once, and only after it has been activated.
    /// </summary>
    public class WeChatApiServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly string prefix;
        private readonly string appId;
        private readonly string appSecret;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, string> tickets = new Dictionary<string, string>();
        private readonly Dictionary<string, string> cardOfCode = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> images = new Dictionary<string, byte[]>();
        /// <summary>Activated codes and their membership numbers.</summary>
        public readonly Dictionary<string, string> MemberOfCode = new Dictionary<string, string>();
        /// <summary>Codes made unavailable.</summary>
        public readonly HashSet<string> Unavailable = new HashSet<string>();

        /// <param name="prefix">e.g. http://127.0.0.1:8085/</param>
        public WeChatApiServer(string prefix, string appId, string appSecret)
        {
            listener.Prefixes.Add(prefix);
            this.prefix = prefix;
            this.appId = appId;
            this.appSecret = appSecret;
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { return; }
                    Handle(ctx);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// A user received member card cardId: its code, and the encrypt_code a card page gets.
        /// </summary>
        public string Issue(string cardId, out string encryptCode)
        {
            string code = Guid.NewGuid().ToString("N").Substring(0, 12);
            lock (this) cardOfCode[code] = cardId;
            encryptCode = Convert.ToBase64String(Encoding.UTF8.GetBytes(code));
            return code;
        }

        private void Handle(HttpListenerContext ctx)
        {
            byte[] body = ReadAll(ctx.Request.InputStream);
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            byte[] reply;
            string contentType = "application/json; charset=utf-8";
            lock (this)
            {
                if (ctx.Request.HttpMethod == "GET" && images.ContainsKey(path))
                {
                    reply = images[path];
                    contentType = "application/octet-stream";
                }
                else
                    reply = Encoding.UTF8.GetBytes(json.Serialize(Answer(path, ctx.Request.QueryString, body)));
            }
            ctx.Response.ContentType = contentType;
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
            ctx.Response.Close();
        }

        private object Answer(string path, System.Collections.Specialized.NameValueCollection q, byte[] body)
        {
            if (path == "cgi-bin/token")
            {
                // The grant_type parameter is not checked here, while WeChat's token call requires
                // grant_type=client_credential.
                if (q["appid"] != appId)
                    return Error(40013, "invalid appid");
                if (q["secret"] != appSecret)
                    return Error(40125, "invalid appsecret");
                string token = Guid.NewGuid().ToString("N");
                // Tokens are kept for the server's life and never expire, though Ok states
                // expires_in 7200; WeChat's tokens lapse after that many seconds.
                tokens.Add(token);
                return Ok("access_token", token);
            }
            string accessToken = q["access_token"] ?? "";
            if (!tokens.Contains(accessToken))
                return Error(40001, "invalid credential, access_token is invalid");
            if (path == "cgi-bin/media/uploadimg")
                return Upload(body);
            var data = body.Length > 0 && body[0] == '{'
                ? json.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(body))
                : new Dictionary<string, object>();
            string code = data.ContainsKey("code") ? data["code"] as string : null;
            switch (path)
            {
                case "cgi-bin/ticket/getticket":
                    string key = accessToken + "|" + q["type"];
                    if (!tickets.ContainsKey(key))
                        tickets[key] = Guid.NewGuid().ToString("N");
                    return Ok("ticket", tickets[key]);
                case "card/code/decrypt":
                    string plain;
                    try { plain = Encoding.UTF8.GetString(Convert.FromBase64String(data.ContainsKey("encrypt_code") ? (string)data["encrypt_code"] : "")); }
                    catch (FormatException) { plain = null; }
                    return plain != null && cardOfCode.ContainsKey(plain) ? Ok("code", plain) : Error(40075, "invalid encrypt code");
                case "card/membercard/activate":
                    if (code == null || !cardOfCode.ContainsKey(code) || cardOfCode[code] != data["card_id"] as string)
                        return Error(40056, "invalid serial code");
                    long begin, end;
                    // The times are unix seconds; one past the year 9999 is no time.
                    if (!long.TryParse(data["activate_begin_time"] as string, out begin) || !long.TryParse(data["activate_end_time"] as string, out end)
                        || begin < 0 || end > 253402300799)
                        return Error(40079, "invalid activate time");
                    MemberOfCode[code] = data["membership_number"] as string;
                    return Error(0, "ok");
                case "card/code/unavailable":
                    if (code == null || !MemberOfCode.ContainsKey(code) || !Unavailable.Add(code))
                        return Error(40056, "invalid serial code");
                    return Error(0, "ok");
            }
            return Error(48001, "api unauthorized: " + path);
        }

        /// <summary>
        /// The multipart field "buffer" is kept under media/; the reply carries its URL.
        /// </summary>
        private object Upload(byte[] body)
        {
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            int field = text.IndexOf("name=\"buffer\"", StringComparison.Ordinal);
            int start = field < 0 ? -1 : text.IndexOf("\r\n\r\n", field, StringComparison.Ordinal);
            int end = start < 0 ? -1 : text.IndexOf("\r\n--", start + 4, StringComparison.Ordinal);
            if (end < 0)
                return Error(41005, "media data missing");
            byte[] image = new byte[end - start - 4];
            Array.Copy(body, start + 4, image, 0, image.Length);
            string name = "media/" + (images.Count + 1);
            images[name] = image;
            return Ok("url", prefix + name);
        }

        private static byte[] ReadAll(Stream stream)
        {
            MemoryStream buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }

        private static Dictionary<string, object> Ok(string key, string value)
        {
            var reply = Error(0, "ok");
            reply[key] = value;
            if (key == "access_token" || key == "ticket")
                reply["expires_in"] = 7200;
            return reply;
        }

        private static Dictionary<string, object> Error(int code, string msg)
        {
            return new Dictionary<string, object> { { "errcode", code }, { "errmsg", msg } };
        }

        /// <summary>WeChatPublicApi.exe port appid secret [cardid ...]: one code issued for each card id.</summary>
        public static void Main(string[] args)
        {
            var server = new WeChatApiServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2]);
            server.Start();
            Console.WriteLine("WeChat public API stand-in on port " + args[0]);
            for (int i = 3; i < args.Length; i++)
            {
                string encryptCode;
                string code = server.Issue(args[i], out encryptCode);
                Console.WriteLine("card " + args[i] + ": code " + code + ", encrypt_code " + encryptCode);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
