/*
 * Base for processors that unpack signed API requests and pack outgoing ones. Inbound, UnpackParam
 * stores the request and keys, runs the subclass's common-parameter check and the CheckApiParam
 * hook, then returns UnpackApiParam, whose base version throws. Outbound, PackRequest stamps a
 * timestamp, lets the subclass build P, signs, copies the request's properties into its parameter
 * dictionary and joins them into a query string. GetSign, CheckSign, CheckApiParams and
 * DecryptParam read the apiRequest and processorKeys fields, so they work only after one of those
 * entry points has set them; each call overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System.Web;
using Carpa.Common;
using Galbenia.Web.Script;
using ROSUtils.InterfaceApi.Utils;

namespace ROSUtils.InterfaceApi.ApiHandler
{
    public abstract class BaseParamProcessor : IParamProcessor
    {

        protected abstract void CheckCommParamExists(ApiDictionary apiParams);
        protected abstract string PackRequestP(ApiHandlerRequest apiHandlerRequest);

        protected ApiRequest apiRequest;  //业务公共参数对象
        protected IHashObject apiResponse;
        protected ProcessorKeys processorKeys;

        public virtual ApiParam UnpackParam(ApiRequest apiRequest, ProcessorKeys processorKeys)
        {
            this.apiRequest = apiRequest;
            this.processorKeys = processorKeys;
            //公共参数验证
            CheckCommParamExists(apiRequest.ParamDictionary);
            CheckApiParam();

            //返回解析出来的参数
            return UnpackApiParam();

        }

        /// <summary>
        /// Stores the response before serializing it, so overrides can read apiResponse.
        /// </summary>
        public virtual string PackResponse(IHashObject apiResponse)
        {
            this.apiResponse = apiResponse;
            return ROSPublic.SerializeObject(apiResponse);
        }
        /// <summary>
        /// 校验参数
        /// </summary>
        protected virtual void CheckApiParam()
        {
        }
        /// <summary>
        /// rsa加密
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        protected byte[] RSAEncrypt(string rsaKey, byte[] buffer)
        {
            System.Security.Cryptography.CspParameters param = new System.Security.Cryptography.CspParameters();
            param.Flags = System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore;
            System.Security.Cryptography.RSACryptoServiceProvider rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider(param);
            try
            {
                rsaProvider.FromXmlString(rsaKey);
                int KeySize = rsaProvider.KeySize / 8;
                // Eleven bytes per block are reserved for PKCS#1 v1.5 padding, which Encrypt uses
                // when OAEP is false. With a 1024-bit key, blocks are 128 bytes and chunks 117, so
                // 300 input bytes split into 117, 117 and 66 and produce 384 bytes; an empty
                // buffer gives an empty array.
                int bufferSize = KeySize - 11;
                int bufferCount = Convert.ToInt32(Math.Ceiling(buffer.Length * 1.0 / bufferSize));
                List<byte> list = new List<byte>();
                for (int iLop = 0; iLop < bufferCount; iLop++)
                {
                    int len = Math.Min(buffer.Length - (bufferSize * iLop), bufferSize);
                    byte[] tmpBuffer = new byte[len];
                    Array.Copy(buffer, (bufferSize * iLop), tmpBuffer, 0, len);

                    list.AddRange(rsaProvider.Encrypt(tmpBuffer, false));
                }
                return list.ToArray();
            }
            finally
            {
                if (rsaProvider != null)
                    rsaProvider.Dispose();
            }
        }
        /// <summary>
        /// 封装业务公共参数
        /// </summary>
        /// <returns></returns>
        protected virtual ApiParam UnpackApiParam()
        {
            throw new Exception("not implemented");
        }
        /// <summary>
        /// 解质参数p
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        protected IHashObject DecryptParam(string param)
        {
            byte[] bytParam;
            // With an RSA key, the hex-decoded bytes are decrypted block by block; without one
            // they are used directly. Either way the result is read as UTF-8 text and deserialized
            // into a hash object.
            if (!string.IsNullOrEmpty(processorKeys.RSAKey))
            {
                //rsa 解密
                bytParam = RSADecrypt(processorKeys.RSAKey, EncryptUtils.HexToByteArray(param));
            }
            else
            {
                //16进制 转byte[]
                bytParam = EncryptUtils.HexToByteArray(param);
            }
            return ROSPublic.DeserializeObject<IHashObject>(Encoding.UTF8.GetString(bytParam));
        }

        protected NameValueCollection ParseRequestString(string requestParam, bool needDecode)
        {
            // Empty input, or input that already holds = pairs, yields an empty collection rather
            // than being parsed.
            if (string.IsNullOrEmpty(requestParam) || requestParam.Contains("="))
            {
                //旧的方式
                return new NameValueCollection();
            }
            if (needDecode && !string.IsNullOrEmpty(processorKeys.RSAKey))
                requestParam = EncryptUtils.RSADecrypt(requestParam.ToString(), processorKeys.RSAKey);

            // Decrypts only when needDecode is set and a key exists, then splits name=value pairs,
            // decoding percent-escapes as GB2312.
            return HttpUtility.ParseQueryString(requestParam, Encoding.GetEncoding("gb2312"));
        }
        /// <summary>
        /// 校验sign
        /// </summary>
        protected void CheckSign()
        {
            // Recomputes the signature from the received fields and compares it exactly, so any
            // change to AgentId, Version, TimeStamp or P, or a different Md5 value, fails with an
            // exception.
            if (GetSign() != apiRequest.Sign)
            {
                throw new Exception("校验证码不正确");
            }
        }
        /// <summary>
        /// 检验基础参数
        /// </summary>
        /// <param name="checkParams"></param>
        protected void CheckApiParams(string[] checkParams)
        {
            ApiUtils.CheckSpecificParamExists(apiRequest.ParamDictionary, checkParams);
        }
        /// <summary>
        /// 获取签名
        /// </summary>
        /// <returns></returns>
        protected virtual string GetSign()
        {
            // Fields are joined in this fixed order with the configured Md5 value last, e.g.
            // A&1&T&P&K, and then hashed; both sides must build the same string.
            string s = "{0}&{1}&{2}&{3}&{4}";
            s = string.Format(s,
                apiRequest.AgentId,
                apiRequest.Version,
                apiRequest.TimeStamp,
                apiRequest.P,
                processorKeys.Md5
            );
            return StringUtils.MD5(s);
        }

        /// <summary>
        /// rsa解密
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        protected byte[] RSADecrypt(string rsaKey, byte[] buffer)
        {
            System.Security.Cryptography.CspParameters param = new System.Security.Cryptography.CspParameters();
            param.Flags = System.Security.Cryptography.CspProviderFlags.UseMachineKeyStore;
            System.Security.Cryptography.RSACryptoServiceProvider rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider(param);
            try
            {
                rsaProvider.FromXmlString(rsaKey);
                int KeySize = rsaProvider.KeySize / 8;
                // Ciphertext must be a series of whole key-sized blocks, such as 384 bytes for
                // three 128-byte blocks from a 1024-bit key; any remainder is rejected before
                // decrypting.
                if (buffer.Length % KeySize != 0)
                {
                    throw new Exception("被解密数据长度不正确");
                }
                int bufferCount = buffer.Length / KeySize;
                List<byte> list = new List<byte>();
                for (int iLop = 0; iLop < bufferCount; iLop++)
                {
                    byte[] tmpBuffer = new byte[KeySize];
                    Array.Copy(buffer, iLop * KeySize, tmpBuffer, 0, KeySize);
                    list.AddRange(rsaProvider.Decrypt(tmpBuffer, false));
                }
                return list.ToArray();
            }
            finally
            {
                if (rsaProvider != null)
                    rsaProvider.Dispose();
            }
        }

        public virtual string PackRequest(ApiHandlerRequest apiHandlerRequest, ProcessorKeys key)
        {
            // Local time without a zone; it becomes part of the signed string.
            string timeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.apiRequest = apiHandlerRequest;
            this.processorKeys = key;
            apiRequest.TimeStamp = timeStamp;
            // Order matters: TimeStamp and P must be set before GetSign, since the signature
            // covers them.
            apiRequest.P = PackRequestP(apiHandlerRequest);
            apiRequest.Sign = GetSign();
            if (apiHandlerRequest.ParamDictionary == null)
            {
                apiHandlerRequest.ParamDictionary = new ApiDictionary();
            }
            // Each non-empty property is copied in under its lower-cased name, overwriting any
            // entry of that name already present; the dictionary property itself is skipped.
            foreach (var item in ROSPublic.ToHashObject<ApiRequest>(apiHandlerRequest))
            {
                string key1 = item.Key.ToLower();
                if (key1 == "paramdictionary")
                {
                    continue;
                }
                if (item.Value == null || item.Value.ToString() == string.Empty)
                {
                    continue;
                }
                apiHandlerRequest.ParamDictionary[key1] = item.Value.ToString();
            }
            return PackApiRequest(apiHandlerRequest);
        }
        private string PackApiRequest(ApiRequest apiRequest)
        {
            string request = string.Empty;
            // Pairs are written as key=value joined by &, in the dictionary's enumeration order;
            // an empty dictionary yields an empty string.
            foreach (var item in apiRequest.ParamDictionary)
            {
                if (!string.IsNullOrEmpty(request))
                {
                    request += "&";
                }
                request += string.Format("{0}={1}", item.Key, item.Value);
            }
            return request;
        }
    }
}
