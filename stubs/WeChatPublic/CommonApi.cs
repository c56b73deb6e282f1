// Stand-in for the WeChat SDK's token, ticket and JS-SDK signing calls (see WeChatApi.cs).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Senparc.Weixin.Entities;

namespace Senparc.Weixin.MP.CommonAPIs
{
    public class AccessTokenResult : WxJsonResult
    {
        public string access_token { get; set; }
    }

    public class JsApiTicketResult : WxJsonResult
    {
        public string ticket { get; set; }
    }

    public static class CommonApi
    {
        public static AccessTokenResult GetToken(string appId, string appSecret)
        {
            return WeChatApiClient.Call<AccessTokenResult>("cgi-bin/token?grant_type=client_credential&appid=" + WeChatApiClient.Escape(appId)
                + "&secret=" + WeChatApiClient.Escape(appSecret), null, 10000);
        }

        /// <summary>
        /// The ticket of the given type ("jsapi", "wx_card"); accessTokenOrAppId is sent as the access token.
        /// </summary>
        public static JsApiTicketResult GetTicketByAccessToken(string accessTokenOrAppId, string type)
        {
            return WeChatApiClient.Call<JsApiTicketResult>("cgi-bin/ticket/getticket?access_token=" + WeChatApiClient.Escape(accessTokenOrAppId)
                + "&type=" + WeChatApiClient.Escape(type), null, 10000);
        }
    }
}

namespace Senparc.Weixin.MP.Helpers
{
    using Senparc.Weixin.MP.CommonAPIs;

    public class JsSdkUiPackage
    {
        public JsSdkUiPackage(string appId, string timestamp, string nonceStr, string signature)
        {
            AppId = appId; Timestamp = timestamp; NonceStr = nonceStr; Signature = signature;
        }

        public string AppId { get; private set; }
        public string Timestamp { get; private set; }
        public string NonceStr { get; private set; }
        public string Signature { get; private set; }
    }

    public static class JSSDKHelper
    {
        public static string GetTimestamp()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        public static string GetNoncestr()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        /// <summary>
        /// The JS-SDK config for url: a token for appId/appSecret, its jsapi ticket, and
        /// SHA1("jsapi_ticket=..&amp;noncestr=..&amp;timestamp=..&amp;url=..").
        /// </summary>
        public static JsSdkUiPackage GetJsSdkUiPackage(string appId, string appSecret, string url)
        {
            AccessTokenResult token = CommonApi.GetToken(appId, appSecret);
            if (token.errcode != ReturnCode.请求成功)
                throw new InvalidOperationException(token.errmsg);
            JsApiTicketResult ticket = CommonApi.GetTicketByAccessToken(token.access_token, "jsapi");
            if (ticket.errcode != ReturnCode.请求成功)
                throw new InvalidOperationException(ticket.errmsg);
            string timestamp = GetTimestamp();
            string nonceStr = GetNoncestr();
            string signature = Sha1("jsapi_ticket=" + ticket.ticket + "&noncestr=" + nonceStr + "&timestamp=" + timestamp + "&url=" + url);
            return new JsSdkUiPackage(appId, timestamp, nonceStr, signature);
        }

        /// <summary>
        /// The card-extension signature: SHA1 of the values, sorted and joined.
        /// </summary>
        public static string GetcardExtSign(string ticket, string timestamp, string cardId, string noncestr, string code, string openid)
        {
            string[] values = new[] { ticket, timestamp, cardId, noncestr, code, openid };
            return Sha1(string.Concat(values.OrderBy(v => v, StringComparer.Ordinal).ToArray()));
        }

        private static string Sha1(string s)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")).ToArray());
            }
        }
    }
}
