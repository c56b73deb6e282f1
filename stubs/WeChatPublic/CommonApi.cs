// Stand-in for the WeChat SDK's token, ticket and JS-SDK signing calls and its access-token container (see WeChatApi.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Senparc.Weixin.Entities;
using Senparc.Weixin.MP.Containers;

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
        /// The ticket of the given type ("jsapi", "wx_card"); accessTokenOrAppId is an access token or a registered app id.
        /// </summary>
        public static JsApiTicketResult GetTicketByAccessToken(string accessTokenOrAppId, string type)
        {
            return WeChatApiClient.Call<JsApiTicketResult>("cgi-bin/ticket/getticket?access_token=" + AccessTokenContainer.TokenFor(accessTokenOrAppId)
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
        /// The JS-SDK config for url: appId registered with its secret, the jsapi ticket of a token for it, and
        /// SHA1("jsapi_ticket=..&amp;noncestr=..&amp;timestamp=..&amp;url=..").
        /// </summary>
        public static JsSdkUiPackage GetJsSdkUiPackage(string appId, string appSecret, string url)
        {
            AccessTokenContainer.Register(appId, appSecret);
            JsApiTicketResult ticket = CommonApi.GetTicketByAccessToken(appId, "jsapi");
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

namespace Senparc.Weixin.MP.Containers
{
    using Senparc.Weixin.MP.CommonAPIs;

    /// <summary>
    /// The public accounts registered by app id and secret: a call given a registered app id in place of an
    /// access token sends a token got for that app.
    /// </summary>
    public static class AccessTokenContainer
    {
        private static readonly Dictionary<string, string> secrets = new Dictionary<string, string>();

        public static void Register(string appId, string appSecret)
        {
            lock (secrets) secrets[appId] = appSecret;
        }

        /// <summary>
        /// The access token (escaped) to send for accessTokenOrAppId; a refused token request throws its errmsg.
        /// </summary>
        internal static string TokenFor(string accessTokenOrAppId)
        {
            string appSecret;
            lock (secrets)
            {
                if (!secrets.TryGetValue(accessTokenOrAppId ?? string.Empty, out appSecret))
                    return WeChatApiClient.Escape(accessTokenOrAppId);
            }
            AccessTokenResult token = CommonApi.GetToken(accessTokenOrAppId, appSecret);
            if (token.errcode != ReturnCode.请求成功)
                throw new InvalidOperationException(token.errmsg);
            return WeChatApiClient.Escape(token.access_token);
        }
    }
}
