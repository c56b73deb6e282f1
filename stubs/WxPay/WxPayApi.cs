// Stand-in for the WeChat Pay API library (service-provider mode): WxPayData (the signed XML message),
// WxPayConfig (settings) and WxPayApi (barcode pay, order query, reverse, refund, bill download), posting to the
// API base URL of the setting WxPay.ApiUrl (appSettings; a local stand-in on this machine).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace AllaLia.WxPay.Libs
{
    public class WxPayException : Exception
    {
        public WxPayException(string message) : base(message) { }
    }

    /// <summary>
    /// The service provider's application id, merchant id and API key (the shop is the sub-merchant), and
    /// where the API is reached: appSettings WxPay.AppID, WxPay.MchID, WxPay.Key, WxPay.ApiUrl.
    /// </summary>
    public static class WxPayConfig
    {
        static WxPayConfig()
        {
            APPID = ConfigurationManager.AppSettings["WxPay.AppID"] ?? string.Empty;
            MCHID = ConfigurationManager.AppSettings["WxPay.MchID"] ?? string.Empty;
            KEY = ConfigurationManager.AppSettings["WxPay.Key"] ?? string.Empty;
            ApiUrl = ConfigurationManager.AppSettings["WxPay.ApiUrl"] ?? "http://127.0.0.1:8098/";
        }

        public static string APPID { get; set; }
        public static string MCHID { get; set; }
        public static string KEY { get; set; }
        public static string ApiUrl { get; set; }
    }

    /// <summary>
    /// One message of the API: named values, sent and read as &lt;xml&gt;, signed with MD5 over the sorted
    /// name=value pairs and the key.
    /// </summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
        // Set by the callers: success and the text shown to the user.
        public bool result;
        public string errmsg;

        public void SetValue(string key, object value) { values[key] = value; }

        public object GetValue(string key)
        {
            object value;
            values.TryGetValue(key, out value);
            return value;
        }

        public bool IsSet(string key) { return values.ContainsKey(key) && values[key] != null; }

        public string ToXml()
        {
            var xml = new StringBuilder("<xml>");
            foreach (var pair in values.Where(p => p.Value != null))
                xml.Append(pair.Value is string ? "<" + pair.Key + "><![CDATA[" + pair.Value + "]]></" + pair.Key + ">" : "<" + pair.Key + ">" + pair.Value + "</" + pair.Key + ">");
            return xml.Append("</xml>").ToString();
        }

        public void FromXml(string xml)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.LoadXml(xml);
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
                if (node is XmlElement) values[node.Name] = node.InnerText;
        }

        public string MakeSign(string key)
        {
            string text = string.Join("&", values.Where(p => p.Key != "sign" && p.Value != null && p.Value.ToString() != string.Empty)
                .Select(p => p.Key + "=" + p.Value)) + "&key=" + key;
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        public string MakeSign() { return MakeSign(WxPayConfig.KEY); }

        /// <summary>Throws WxPayException unless the message carries the right signature.</summary>
        public bool CheckSign()
        {
            if (!IsSet("sign") || GetValue("sign").ToString() != MakeSign())
                throw new WxPayException("WxPayData签名验证错误!");
            return true;
        }
    }

    public static class WxPayApi
    {
        private static readonly Random random = new Random();

        /// <summary>A merchant order number: the time to the second and three random digits.</summary>
        public static string GenerateOutTradeNo()
        {
            lock (random) return DateTime.Now.ToString("yyyyMMddHHmmss") + random.Next(999).ToString("D3");
        }

        public static WxPayData Micropay(WxPayData data, string subMchId, int timeOut = 10)
        {
            data.SetValue("spbill_create_ip", "127.0.0.1");
            return Post("pay/micropay", data, subMchId, timeOut);
        }

        public static WxPayData OrderQuery(WxPayData data, string subMchId, int timeOut = 6)
        {
            return Post("pay/orderquery", data, subMchId, timeOut);
        }

        public static WxPayData Reverse(WxPayData data, string subMchId, int timeOut = 6)
        {
            return Post("secapi/pay/reverse", data, subMchId, timeOut);
        }

        /// <summary>Refunds refund_fee of the order's total_fee (cents) under out_refund_no.</summary>
        public static WxPayData Refund(WxPayData data, string subMchId, int timeOut = 6)
        {
            return Post("secapi/pay/refund", data, subMchId, timeOut);
        }

        /// <summary>What has been refunded on the order (refund_fee, cents).</summary>
        public static WxPayData RefundQuery(WxPayData data, string subMchId, int timeOut = 6)
        {
            return Post("pay/refundquery", data, subMchId, timeOut);
        }

        /// <summary>The day's bill as text under "result", or the API's error message.</summary>
        public static WxPayData DownloadBill(WxPayData data, string subMchId, int timeOut = 6)
        {
            string reply = Send("pay/downloadbill", data, subMchId, timeOut);
            var result = new WxPayData();
            if (reply.StartsWith("<xml>")) result.FromXml(reply);
            else result.SetValue("result", reply);
            return result;
        }

        private static WxPayData Post(string path, WxPayData data, string subMchId, int timeOut)
        {
            var result = new WxPayData();
            result.FromXml(Send(path, data, subMchId, timeOut));
            return result;
        }

        private static string Send(string path, WxPayData data, string subMchId, int timeOut)
        {
            data.SetValue("appid", WxPayConfig.APPID);
            data.SetValue("mch_id", WxPayConfig.MCHID);
            data.SetValue("sub_mch_id", subMchId);
            data.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            data.SetValue("sign", data.MakeSign());
            byte[] body = Encoding.UTF8.GetBytes(data.ToXml());
            var request = (HttpWebRequest)WebRequest.Create(WxPayConfig.ApiUrl.TrimEnd('/') + "/" + path);
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.Timeout = timeOut * 1000;
            using (Stream stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
