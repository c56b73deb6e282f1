// Stand-in for the DingTalk open API that the relay server (stubs/DDRelay) calls to deliver the
// corp text messages of ZenreRo: gettoken, user/get_by_mobile and message/send over HTTP on
// 127.0.0.1. It knows one corp and its users (mobile -> userid) and keeps every message sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace DingTalk
{
    /// <summary>
    /// One background thread takes requests one at a time, and Handle answers each under a lock on
    /// the server, which guards the token set and Sent. Every API but gettoken needs a token this
    /// server issued. message/send rejects the whole message if any '|'-separated userid is
    /// unknown; otherwise it records the message and returns its count in Sent as messageId.
    /// </summary>
    public class SentMessage
    {
        public string AgentId;
        public string ToUser;
        public string Content;
    }

    public class DingTalkServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string corpId;
        private readonly string corpSecret;
        private readonly IDictionary<string, string> users;
        private readonly HashSet<string> tokens = new HashSet<string>();
        public readonly List<SentMessage> Sent = new List<SentMessage>();

        /// <param name="prefix">e.g. http://127.0.0.1:8791/</param>
        public DingTalkServer(string prefix, string corpId, string corpSecret, IDictionary<string, string> users)
        {
            listener.Prefixes.Add(prefix);
            this.corpId = corpId;
            this.corpSecret = corpSecret;
            this.users = users;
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
            listener.Stop();
        }

        private void Handle(HttpListenerContext ctx)
        {
            JObject reply;
            var q = ctx.Request.QueryString;
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            lock (this)
            {
                if (path == "gettoken")
                    reply = q["corpid"] == corpId && q["corpsecret"] == corpSecret
                        ? Ok("access_token", Issue())
                        : Error(40089, "invalid corpid or corpsecret");
                else if (!tokens.Contains(q["access_token"] ?? ""))
                    reply = Error(40014, "invalid access_token");
                else if (path == "user/get_by_mobile")
                    reply = users.ContainsKey(q["mobile"] ?? "")
                        ? Ok("userid", users[q["mobile"]])
                        : Error(60121, "user not found");
                else if (path == "message/send")
                    reply = Send(JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()));
                else
                    reply = Error(404, "unknown api");
            }
            byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private JObject Send(JObject msg)
        {
            string touser = (string)msg["touser"] ?? "";
            foreach (string u in touser.Split('|'))
                if (!users.Values.Contains(u))
                    return Error(60121, "user not found: " + u);
            Sent.Add(new SentMessage { AgentId = (string)msg["agentid"], ToUser = touser, Content = (string)msg["text"]["content"] });
            return Ok("messageId", Sent.Count.ToString());
        }

        private string Issue()
        {
            string token = Guid.NewGuid().ToString("N");
            // Issued tokens are kept for the server's life and never expire, unlike DingTalk's,
            // which lapse after two hours.
            tokens.Add(token);
            return token;
        }

        private static JObject Ok(string key, string value)
        {
            return new JObject { { "errcode", 0 }, { "errmsg", "ok" }, { key, value } };
        }

        private static JObject Error(int code, string msg)
        {
            return new JObject { { "errcode", code }, { "errmsg", msg } };
        }

        /// <summary>DingTalkStub.exe port corpid corpsecret mobile=userid ...</summary>
        public static void Main(string[] args)
        {
            var users = new Dictionary<string, string>();
            for (int i = 3; i < args.Length; i++)
                users[args[i].Split('=')[0]] = args[i].Split('=')[1];
            new DingTalkServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2], users).Start();
            Console.WriteLine("DingTalk stand-in on port " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
