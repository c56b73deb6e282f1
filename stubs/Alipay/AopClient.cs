// Stand-in for the Alipay open-platform SDK (Aop.Api): the client that signs a request with the
// application's private key (PEM file) and posts it to the gateway URL it is given, and reads the JSON reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Aop.Api.Util;

namespace Aop.Api
{
    public interface IAopRequest<T> where T : AopResponse
    {
        string GetApiName();
        IDictionary<string, string> GetParameters();
    }

    public abstract class AopResponse
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }
        /// <summary>The gateway's reply as received.</summary>
        public string Body { get; set; }
        // Set by the caller (AliMicroPay) after reading Code: success and the text shown to the user.
        public bool result;
        public string errmsg;
    }

    public interface IAopClient
    {
        T Execute<T>(IAopRequest<T> request) where T : AopResponse;
    }

    public class DefaultAopClient : IAopClient
    {
        private readonly string serverUrl, appId, privateKeyPem, format, version, signType, charset;

        /// <param name="privateKeyPem">the PEM file of the application's private key (or the PEM text)</param>
        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, string format, string version,
            string signType, string alipayPublicKey, string charset)
        {
            // alipayPublicKey is dropped here, so Execute never checks the reply's signature; the
            // SDK's client keeps that key and verifies each gateway reply with it.
            this.serverUrl = serverUrl;
            this.appId = appId;
            this.privateKeyPem = privateKeyPem;
            this.format = format;
            this.version = version;
            this.signType = signType;
            this.charset = charset;
        }

        public T Execute<T>(IAopRequest<T> request) where T : AopResponse
        {
            var form = new Dictionary<string, string>(request.GetParameters());
            form["app_id"] = appId;
            form["method"] = request.GetApiName();
            form["format"] = format;
            form["charset"] = charset;
            form["sign_type"] = signType;
            form["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            form["version"] = version;
            string key = File.Exists(privateKeyPem) ? File.ReadAllText(privateKeyPem) : privateKeyPem;
            form["sign"] = AlipaySignature.RSASign(AlipaySignature.GetSignContent(form), key, signType);
            string body = AopSdk.Util.WebUtils.DoPost(serverUrl, form, charset);
            var reply = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);
            object node;
            // Only the "<method>_response" node is read, so an error_response reply leaves Code
            // and Msg null here; the SDK's parser falls back to error_response.
            reply.TryGetValue(form["method"].Replace('.', '_') + "_response", out node);
            T response = Activator.CreateInstance<T>();
            foreach (var field in (node as Dictionary<string, object>) ?? new Dictionary<string, object>())
            {
                string name = string.Concat(field.Key.Split('_').Select(w => w.Length == 0 ? w : char.ToUpper(w[0]) + w.Substring(1)));
                PropertyInfo property = typeof(T).GetProperty(name);
                if (property != null && field.Value != null) property.SetValue(response, Convert.ToString(field.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            response.Body = body;
            return response;
        }
    }

    /// <summary>Base of the trade requests: the JSON business parameters (biz_content).</summary>
    public abstract class AopTradeRequest<T> : IAopRequest<T> where T : AopResponse
    {
        public string BizContent { get; set; }

        public abstract string GetApiName();

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string> { { "biz_content", BizContent } };
        }
    }
}

namespace Aop.Api.Util
{
    public static class AlipaySignature
    {
        /// <summary>The parameters but sign, sorted by name, as name=value joined by '&amp;'.</summary>
        public static string GetSignContent(IDictionary<string, string> parameters)
        {
            return string.Join("&", parameters.Where(p => p.Key != "sign" && !string.IsNullOrEmpty(p.Value))
                .OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>RSA (SHA1) or RSA2 (SHA256) signature, base64, with a PEM private key (PKCS#1 or PKCS#8).</summary>
        public static string RSASign(string content, string privateKeyPem, string signType)
        {
            var key = new Org.BouncyCastle.OpenSsl.PemReader(new StringReader(privateKeyPem)).ReadObject();
            var signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner(signType == "RSA2" ? "SHA256withRSA" : "SHA1withRSA");
            signer.Init(true, key is Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair ? ((Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair)key).Private : (Org.BouncyCastle.Crypto.ICipherParameters)key);
            byte[] data = Encoding.UTF8.GetBytes(content);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        /// <summary>Checks a signature made by RSASign against a PEM public key.</summary>
        public static bool RSACheckContent(string content, string sign, string publicKeyPem, string signType)
        {
            var key = (Org.BouncyCastle.Crypto.ICipherParameters)new Org.BouncyCastle.OpenSsl.PemReader(new StringReader(publicKeyPem)).ReadObject();
            var signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner(signType == "RSA2" ? "SHA256withRSA" : "SHA1withRSA");
            signer.Init(false, key);
            byte[] data = Encoding.UTF8.GetBytes(content);
            signer.BlockUpdate(data, 0, data.Length);
            try { return signer.VerifySignature(Convert.FromBase64String(sign ?? string.Empty)); }
            catch (FormatException) { return false; }
        }
    }
}

namespace AopSdk.Util
{
    public static class WebUtils
    {
        /// <summary>Posts the parameters form-encoded and returns the reply's text.</summary>
        public static string DoPost(string url, IDictionary<string, string> parameters, string charset)
        {
            Encoding encoding = Encoding.GetEncoding(charset);
            byte[] data = encoding.GetBytes(string.Join("&", parameters.Select(p => p.Key + "=" + HttpUtility.UrlEncode(p.Value ?? string.Empty, encoding))));
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=" + charset;
            request.Timeout = 100000;
            using (Stream stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding))
                return reader.ReadToEnd();
        }
    }
}
