/*
 * Tests ApiManager.Execute, which parses a query string, checks its MD5 sign and hands the request
 * to the handler registered for its method name. Two kinds of handler are registered once in the
 * static constructor. The V3 kind sends p as Base64 and answers with a payload and its own sign,
 * while the agent kind sends p as hex. Further tests cover requests packed by ApiParamProcessor,
 * RSA-encrypted agent requests, and ApiHttpHandler writing either the reply or an error response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Carpa.Common;
using Galbenia.Web.Script;
using ROSUtils.InterfaceApi;
using ROSUtils.InterfaceApi.ApiHandle;
using ROSUtils.InterfaceApi.ApiHandler;
using ROSUtils.InterfaceApi.BLL;
using ROSUtils.InterfaceApi.Response;
using ROSUtils.InterfaceApi.Utils;
using Xunit;

namespace ROSUtils.Tests
{
    public class ApiTests
    {
        /// <summary>
        /// CheckMethodParams(true, "name") makes name required. A request without it yields an
        /// error inside the signed reply, as the error test below shows.
        /// </summary>
        public class EchoHandle : BaseApiHandleImplV3
        {
            public EchoHandle(ApiDictionary apiParams) : base(apiParams) { }

            protected override IHashObject DoExecute()
            {
                CheckMethodParams(true, "name");
                IHashObject result = new HashObject();
                result["echo"] = "hello " + MethodParam.GetValue<string>("name", "");
                return result;
            }
        }

        public class GreetHandle : AbstractBaseApiHandle
        {
            public GreetHandle(IHashObject methodParam) : base(methodParam) { }

            public override ApiResponse DoExecute()
            {
                ApiResponse response = new InfoResponse();
                response.msg = "hi " + MethodParam.GetValue<string>("name", "");
                return response;
            }
        }

        /// <summary>
        /// The static constructor runs once before the first test uses the class. The registrations
        /// are global, so every test can dispatch test.echo and test.greet.
        /// </summary>
        static ApiTests()
        {
            BaseApiHandle.RegisterClassTypes("test.echo", typeof(EchoHandle));
            AbstractBaseApiHandle.RegisterClassTypes("test.greet", typeof(GreetHandle));
        }

        /// <summary>
        /// p is the Base64 of the UTF-8 JSON. The sign is the MD5 of
        /// agentid&amp;version&amp;timestamp&amp;p&amp;secret, matching the query fields. p is
        /// URL-encoded because Base64 can contain +, / and =.
        /// </summary>
        private static string V3Request(string json, string secret)
        {
            string p = Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
            string ts = "20261218103000";
            string sign = StringUtils.MD5("9&1001&" + ts + "&" + p + "&" + secret);
            return "agentid=9&version=1001&method=test.echo&timestamp=" + ts + "&p=" + HttpUtility.UrlEncode(p) + "&sign=" + sign;
        }

        [Fact]
        public void SignedRequestIsDispatchedToTheRegisteredHandlerAndTheReplyIsSigned()
        {
            string reply = new ApiManager().Execute(V3Request("{\"name\":\"张三\"}", "YOUR_SIGN_SECRET"));
            string[] parts = reply.Split('&');
            // The reply is payload&sign, where the sign is the MD5 of the Base64 payload joined
            // with the same secret.
            Assert.Equal(StringUtils.MD5(parts[0] + "&YOUR_SIGN_SECRET"), parts[1]);
            Assert.Contains("hello 张三", Encoding.UTF8.GetString(Convert.FromBase64String(parts[0])));
        }

        [Fact]
        public void WronglySignedOrIncompleteRequestsAreRefused()
        {
            Exception ex = Assert.ThrowsAny<Exception>(() => new ApiManager().Execute(V3Request("{\"name\":\"x\"}", "other-secret")));
            Assert.Equal("校验证码不正确", ex.Message);
            // A request without p and sign, and one naming an unregistered method, both throw
            // ApiException.
            Assert.Throws<ApiException>(() => new ApiManager().Execute("agentid=9&version=1001&method=test.echo&timestamp=1"));
            Assert.Throws<ApiException>(() => new ApiManager().Execute("agentid=9&version=1001&method=no.such&timestamp=1&sign=x"));
        }

        [Fact]
        public void HandlerErrorsComeBackInTheSignedReply()
        {
            string reply = new ApiManager().Execute(V3Request("{\"age\":1}", "YOUR_SIGN_SECRET"));
            // The missing-argument error comes back inside the decoded payload instead of being
            // thrown.
            Assert.Contains("Missing required arguments8:name", Encoding.UTF8.GetString(Convert.FromBase64String(reply.Split('&')[0])));
        }

        private static string AgentRequest(string key)
        {
            byte[] json = Encoding.UTF8.GetBytes("{\"name\":\"李四\"}");
            // Agent p is the bytes as uppercase hex (for example '{' becomes 7B), and the sign
            // covers agentid&version&timestamp&p&key.
            string p = BitConverter.ToString(json).Replace("-", "");
            string sign = StringUtils.MD5("1002&1002&1&" + p + "&" + key);
            return "agentid=1002&version=1002&method=test.greet&timestamp=1&p=" + p + "&sign=" + sign;
        }

        [Fact]
        public void AgentRequestIsCheckedWithTheAgentKeyAndRunByItsHandle()
        {
            Assert.Contains("hi 李四", new ApiManager().Execute(AgentRequest("YOUR_MD5_KEY_1002")));
            Assert.Equal("校验证码不正确", Assert.ThrowsAny<Exception>(() => new ApiManager().Execute(AgentRequest("guess"))).Message);
        }

        [Fact]
        public void PackedRequestIsAcceptedByTheAgentExecuter()
        {
            IHashObject param = new HashObject();
            param["name"] = "李四";
            string request = new ApiParamProcessor().PackRequest(new ApiHandlerRequest("1002", "1002", "test.greet", param),
                new ProcessorKeys { Md5 = "YOUR_MD5_KEY_1002" });
            Assert.Contains("hi 李四", new ApiManager().Execute(request));
        }

        /// <summary>
        /// One key pair is made for the class and kept as XML with its private part. The test
        /// encrypts with it and ApiExecuter decrypts with it.
        /// </summary>
        private static readonly string RsaKey = new RSACryptoServiceProvider(1024).ToXmlString(true);

        [Fact]
        public void RsaAgentRequestIsDecryptedBlockByBlock()
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(RsaKey);
            // 60 × 3 UTF-8 bytes for 王 plus 11 bytes of JSON make 191 bytes. With a 1024-bit key
            // and PKCS#1 v1.5 padding a block holds at most 117 bytes, so the data is split 117 +
            // 74. That gives two 128-byte cipher blocks, or 512 hex characters in p.
            byte[] json = Encoding.UTF8.GetBytes("{\"name\":\"" + new string('王', 60) + "\"}");
            var cipher = new List<byte>();
            for (int i = 0; i < json.Length; i += 117)
                cipher.AddRange(rsa.Encrypt(json.Skip(i).Take(117).ToArray(), false));
            string p = BitConverter.ToString(cipher.ToArray()).Replace("-", "");
            string sign = StringUtils.MD5("7&7&1&" + p + "&md5-7");
            var request = new ApiDictionary(HttpUtility.ParseQueryString("agentid=7&version=7&method=test.greet&timestamp=1&p=" + p + "&sign=" + sign));
            // ApiExecuter is called directly with agent 7, version 7, its MD5 key and the RSA key,
            // bypassing ApiManager.
            string reply = new ApiExecuter("7", "7", "md5-7", RsaKey).Execute(request, null);
            Assert.Contains("hi " + new string('王', 60), reply);
        }

        [Fact]
        public void HttpHandlerAnswersWithTheReplyOrAnErrorResponse()
        {
            Assert.Contains("hi 李四", Run(AgentRequest("YOUR_MD5_KEY_1002")));
            string refused = Run(AgentRequest("guess"));
            // A refused request is written as an error response carrying code -2 and the sign
            // message.
            Assert.Contains("-2", refused);
            Assert.Contains("校验证码不正确", refused);
        }

        private static string Run(string query)
        {
            var writer = new StringWriter();
            // The request's file name is empty, and the query string is passed both in the URL and
            // separately. The response writes into the StringWriter, and Flush pushes the buffered
            // output into it before it is read.
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/api.ros?" + query, query), new HttpResponse(writer));
            new ApiHttpHandler().ProcessRequest(context);
            context.Response.Flush();
            return writer.ToString();
        }
    }
}
