// Stand-in for the WeChat SDK's card and media calls (see WeChatApi.cs).
using System.IO;
using System.Text;
using Senparc.Weixin.Entities;
using Senparc.Weixin.MP.AdvancedAPIs.Card;
using Senparc.Weixin.MP.AdvancedAPIs.Media;
using Senparc.Weixin.MP.Containers;

namespace Senparc.Weixin.MP.AdvancedAPIs.Card
{
    public class CardDecryptResultJson : WxJsonResult
    {
        public string code { get; set; }
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs.Media
{
    public class UploadImgResult : WxJsonResult
    {
        public string url { get; set; }
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs
{
    /// <summary>
    /// Member-card calls; accessTokenOrAppId is an access token or a registered app id (see AccessTokenContainer).
    /// </summary>
    public static class CardApi
    {
        public static CardDecryptResultJson CardDecrypt(string accessTokenOrAppId, string encryptCode, int timeOut)
        {
            // A registered app id makes TokenFor request a new access token on every call in this
            // stub, whereas the SDK's AccessTokenContainer caches the token until it expires.
            return WeChatApiClient.Call<CardDecryptResultJson>("card/code/decrypt?access_token=" + AccessTokenContainer.TokenFor(accessTokenOrAppId),
                new { encrypt_code = encryptCode }, timeOut);
        }

        public static WxJsonResult MemberCardActivate(string accessTokenOrAppId, string membershipNumber, string code, string cardId,
            string activateBeginTime, string activateEndTime, string initBonus, string initBalance,
            string initCustomFieldValue1, string initCustomFieldValue2, string initCustomFieldValue3, int timeOut)
        {
            return WeChatApiClient.Call<WxJsonResult>("card/membercard/activate?access_token=" + AccessTokenContainer.TokenFor(accessTokenOrAppId),
                new
                {
                    membership_number = membershipNumber, code = code, card_id = cardId,
                    activate_begin_time = activateBeginTime, activate_end_time = activateEndTime,
                    init_bonus = initBonus, init_balance = initBalance,
                    init_custom_field_value1 = initCustomFieldValue1, init_custom_field_value2 = initCustomFieldValue2,
                    init_custom_field_value3 = initCustomFieldValue3
                }, timeOut);
        }

        public static WxJsonResult CardUnavailable(string accessTokenOrAppId, string code, string cardId, int timeOut)
        {
            return WeChatApiClient.Call<WxJsonResult>("card/code/unavailable?access_token=" + AccessTokenContainer.TokenFor(accessTokenOrAppId),
                new { code = code, card_id = cardId }, timeOut);
        }
    }

    public static class MediaApi
    {
        /// <summary>
        /// Uploads the image file as multipart form field "buffer"; the reply carries its URL.
        /// </summary>
        public static UploadImgResult UploadImg(string accessTokenOrAppId, string file, int timeOut)
        {
            string boundary = "----wx" + System.Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"buffer\"; filename=\""
                + Path.GetFileName(file) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            byte[] data = File.ReadAllBytes(file);
            byte[] tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            body.Write(head, 0, head.Length);
            body.Write(data, 0, data.Length);
            body.Write(tail, 0, tail.Length);
            return WeChatApiClient.Send<UploadImgResult>("cgi-bin/media/uploadimg?access_token=" + AccessTokenContainer.TokenFor(accessTokenOrAppId),
                "multipart/form-data; boundary=" + boundary, body.ToArray(), timeOut);
        }
    }
}
