/*
 * Fills BaseParamProcessor's hooks for channel requests: the common-parameter check, the
 * required-field and sign check, unpacking p into an ApiParam, and encoding outgoing method
 * parameters as hex.
 */
using System;
using System.Text;
using ROSUtils.InterfaceApi.ApiHandler;
using ROSUtils.InterfaceApi.Utils;

namespace ROSUtils.InterfaceApi.BLL
{
    /// <summary>
    /// 渠道请求的参数处理：agentid、version、method、sign、timestamp、p 都要有，
    /// sign = MD5("agentid&amp;version&amp;timestamp&amp;p&amp;md5key")，p 为（RSA 加密的）十六进制 JSON。
    /// </summary>
    public class ApiParamProcessor : BaseParamProcessor
    {
        protected override void CheckCommParamExists(ApiDictionary apiParams)
        {
            ApiUtils.CheckCommParamExists(apiParams);
        }

        protected override void CheckApiParam()
        {
            CheckApiParams(new string[] { "agentid", "version", "method", "sign", "timestamp", "p" });
            CheckSign();
        }

        protected override ApiParam UnpackApiParam()
        {
            ApiParam apiParam = new ApiParam();
            apiParam.Method = apiRequest.Method;
            // methodtype comes from the raw dictionary, is not among the required names above and
            // is not part of the signed text.
            apiParam.MethodType = apiRequest.ParamDictionary["methodtype"];
            apiParam.MethodParam = DecryptParam(apiRequest.P);
            return apiParam;
        }

        protected override string PackRequestP(ApiHandlerRequest apiHandlerRequest)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(ROSPublic.SerializeObject(apiHandlerRequest.MethodParam));
            if (!string.IsNullOrEmpty(processorKeys.RSAKey))
                buffer = RSAEncrypt(processorKeys.RSAKey, buffer);
            // BitConverter gives "0A-FF"; removing the dashes leaves "0AFF", the
            // two-digits-per-byte form that EncryptUtils.HexToByteArray reads back. With no RSA
            // key the hex encodes the plain JSON.
            return BitConverter.ToString(buffer).Replace("-", string.Empty);
        }
    }
}
