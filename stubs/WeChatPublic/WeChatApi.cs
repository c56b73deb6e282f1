// Stand-in for the WeChat public-platform SDK that 013 (WxPublicCardManager) imports: not served by any
// registry. Only the calls 013 makes, each posting to the WeChat public API at the base URL of the setting
// WeChatPublic.ApiUrl (appSettings; default http://127.0.0.1:8085/, where the API stand-in of Api/ runs).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Senparc.Weixin.MP
{
    /// <summary>
    /// Result codes of the WeChat API; 0 is success, any other errcode comes back as its number.
    /// </summary>
    public enum ReturnCode
    {
        请求成功 = 0
    }

    /// <summary>
    /// Where the WeChat API is reached.
    /// </summary>
    public static class WeChatApiSettings
    {
        static WeChatApiSettings()
        {
            BaseUrl = ConfigurationManager.AppSettings["WeChatPublic.ApiUrl"] ?? "http://127.0.0.1:8085/";
        }

        public static string BaseUrl { get; set; }
    }

    internal static class WeChatApiClient
    {
        private static readonly JavaScriptSerializer serializer = new JavaScriptSerializer();

        /// <summary>
        /// GETs (data null) or POSTs data as JSON to path under the base URL and reads the JSON reply as T.
        /// </summary>
        public static T Call<T>(string path, object data, int timeOut)
        {
            return Send<T>(path, data == null ? null : "application/json", data == null ? null : Encoding.UTF8.GetBytes(serializer.Serialize(data)), timeOut);
        }

        public static T Send<T>(string path, string contentType, byte[] body, int timeOut)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WeChatApiSettings.BaseUrl.TrimEnd('/') + "/" + path);
            request.Timeout = timeOut;
            if (body != null)
            {
                request.Method = "POST";
                request.ContentType = contentType;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return serializer.Deserialize<T>(reader.ReadToEnd());
            }
        }

        public static string Escape(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}

namespace Senparc.Weixin.Entities
{
    using Senparc.Weixin.MP;

    public class WxJsonResult
    {
        public ReturnCode errcode { get; set; }
        public string errmsg { get; set; }
    }
}

namespace Senparc.Weixin.HttpUtility
{
    public static class RequestUtility
    {
        public static string UrlDecode(string url)
        {
            return System.Web.HttpUtility.UrlDecode(url);
        }
    }
}
