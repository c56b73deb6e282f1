// Stand-in for the relay server that ZenreRo agents connect to over TCP (DingConfig.xml
// relayAddress). Messages are framed as a 4-byte little-endian length plus UTF-8 text
// "$HEADER$<json>", as ZenreRo's NetClient sends them. The relay hands out guids ($GUID$ ->
// GUID_RESULT), forwards requests to an agent by guid and waits for its $LOGIN_RESULT$ /
// $QUERY_RESULT$ reply, and delivers $DDMSG$ corp messages through the DingTalk API (stubs/DingTalk),
// answering with SEND_HH_DD_RESULT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace DDRelay
{
    public class RelayServer
    {
        private readonly TcpListener listener;
        private readonly string dingTalkUrl;
        private readonly Dictionary<string, NetworkStream> agents = new Dictionary<string, NetworkStream>();
        private readonly Dictionary<string, string> replies = new Dictionary<string, string>();
        public string LastGuid { get; private set; }

        /// <param name="dingTalkUrl">base URL of the DingTalk API, e.g. http://127.0.0.1:8791/</param>
        public RelayServer(int port, string dingTalkUrl)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.dingTalkUrl = dingTalkUrl;
        }

        public void Start()
        {
            listener.Start();
            Background(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = listener.AcceptTcpClient(); }
                    catch { return; }
                    Background(() => Serve(c.GetStream()));
                }
            });
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>
        /// Sends a request to the agent registered under guid and returns its reply
        /// ("$LOGIN_RESULT$..." or "$QUERY_RESULT$..."), or null after the timeout.
        /// </summary>
        public string Request(string guid, JObject request, int timeoutMs)
        {
            string id = Guid.NewGuid().ToString("N");
            request["identifier"] = id;
            NetworkStream agent;
            lock (agents) agent = agents[guid];
            Write(agent, "$REQUEST$" + request.ToString());
            lock (replies)
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
                while (!replies.ContainsKey(id) && DateTime.Now < end)
                    Monitor.Wait(replies, 100);
                string reply;
                replies.TryGetValue(id, out reply);
                replies.Remove(id);
                return reply;
            }
        }

        private void Serve(NetworkStream s)
        {
            string text;
            while ((text = Read(s)) != null)
            {
                int end = text.IndexOf('$', 1);
                string header = text.Substring(0, end + 1), body = text.Substring(end + 1);
                if (header == "$GUID$")
                    Register(s, body);
                else if (header == "$DDMSG$")
                    Write(s, "$DDMSG_RESULT$" + Deliver(JObject.Parse(body)).ToString());
                else
                    lock (replies)
                    {
                        replies[(string)JObject.Parse(body)["identifier"]] = text;
                        Monitor.PulseAll(replies);
                    }
            }
        }

        private void Register(NetworkStream s, string guid)
        {
            if (guid == "")
            {
                JObject result = new JObject { { "command", "GUID_RESULT" }, { "resMsg", Guid.NewGuid().ToString() } };
                Write(s, "$GUID_RESULT$" + result.ToString());
                return;
            }
            lock (agents) agents[guid] = s;
            LastGuid = guid;
        }

        /// <summary>
        /// Sends msg_body to every mobile of erp_userid ('|'-separated) that DingTalk knows; the
        /// others come back in invaliduser.
        /// </summary>
        private JObject Deliver(JObject msg)
        {
            JObject result = new JObject { { "command", "SEND_HH_DD_RESULT" }, { "msg_id", msg["msg_id"] },
                { "dbname", msg["dbname"] }, { "send_mobiles", msg["erp_userid"] } };
            List<string> invalid = new List<string>(), userids = new List<string>();
            JObject reply = Call("gettoken?corpid=" + Uri.EscapeDataString((string)msg["corpid"] ?? "")
                + "&corpsecret=" + Uri.EscapeDataString((string)msg["corpsecret"] ?? ""), null);
            if ((int)reply["errcode"] == 0)
            {
                string token = (string)reply["access_token"];
                foreach (string mobile in ((string)msg["erp_userid"] ?? "").Split('|'))
                {
                    JObject user = Call("user/get_by_mobile?access_token=" + token + "&mobile=" + Uri.EscapeDataString(mobile), null);
                    if ((int)user["errcode"] == 0) userids.Add((string)user["userid"]);
                    else invalid.Add(mobile);
                }
                if (userids.Count > 0)
                    reply = Call("message/send?access_token=" + token, new JObject { { "agentid", msg["appid"] },
                        { "touser", string.Join("|", userids) }, { "msgtype", "text" }, { "text", new JObject { { "content", msg["msg_body"] } } } });
            }
            result["status"] = (int)reply["errcode"] == 0 ? "0" : "1";
            result["statusinfo"] = (string)reply["errmsg"];
            result["invaliduser"] = string.Join("|", invalid);
            return result;
        }

        private JObject Call(string api, JObject body)
        {
            using (WebClient web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                return JObject.Parse(body == null ? web.DownloadString(dingTalkUrl + api) : web.UploadString(dingTalkUrl + api, body.ToString()));
            }
        }

        private static void Write(NetworkStream s, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            lock (s)
            {
                s.Write(BitConverter.GetBytes(data.Length), 0, 4);
                s.Write(data, 0, data.Length);
            }
        }

        private static string Read(NetworkStream s)
        {
            try
            {
                byte[] head = ReadFull(s, 4);
                byte[] body = head == null ? null : ReadFull(s, BitConverter.ToInt32(head, 0));
                return body == null ? null : Encoding.UTF8.GetString(body);
            }
            catch (IOException)
            {
                return null;
            }
        }

        private static byte[] ReadFull(NetworkStream s, int length)
        {
            byte[] buf = new byte[length];
            for (int got = 0, n; got < length; got += n)
                if ((n = s.Read(buf, got, length - got)) <= 0) return null;
            return buf;
        }

        private static void Background(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        /// <summary>
        /// DDRelay.exe port dingTalkUrl: each line read from the input is a request (JSON with
        /// command and parameters) sent to the last agent that registered; its reply is printed.
        /// </summary>
        public static void Main(string[] args)
        {
            RelayServer relay = new RelayServer(int.Parse(args[0]), args[1]);
            relay.Start();
            Console.WriteLine("relay stand-in on port " + args[0]);
            string line;
            while ((line = Console.ReadLine()) != null)
                Console.WriteLine(relay.Request(relay.LastGuid, JObject.Parse(line), 10000));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
