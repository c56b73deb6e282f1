/*
 * Runs an API request given as a URL-encoded query string. Execute parses it as UTF-8, reads
 * agentid and version, and hands the request to an ApiExecuter registered for that pair if one
 * exists. Otherwise version "1001" checks the common parameters on the outer request, and any
 * other version decodes the inner "p" parameter first. Both of those paths look up a handler type
 * by method name, construct it with the parameters and return its result. Executers live in a
 * static dictionary filled once by the static constructor; exceptions from Execute are logged and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ROSUtils.InterfaceApi.ApiHandle; 

using System.Reflection;

namespace ROSUtils.InterfaceApi
{
    public class ApiManager
    {
        public const string FORMAT_XML = "json";

        private string method = string.Empty;

        /// <summary>
        /// 渠道列表
        /// </summary>
        private static Dictionary<string, ApiExecuter> apiExecuters;

        /// <summary>
        /// The static constructor runs before any use of the class, so GetExecuter always sees both
        /// registrations.
        /// </summary>
        static ApiManager()
        {
            apiExecuters = new Dictionary<string, ApiExecuter>();

            RegisterExecuter("1002", "1002", "YOUR_MD5_KEY_1002", "");
            RegisterExecuter("1003", "1003", "YOUR_MD5_KEY_1003", "YOUR_RSA_PRIVATE_KEY_XML");
        }

        /// <summary>
        /// The separator keeps pairs apart: agent "10" with version "02" gives "10_@_02", and agent
        /// "100" with version "2" gives "100_@_2", while plain joining would give "1002" for both.
        /// </summary>
        public static string GetAgentVersion(string agentid, string version)
        {
            return agentid + "_@_" + version;
        }

        #region 接口通用参数
        /// <summary>
        /// 检查通用参数是否存在 
        /// method，sign，timestamp
        /// </summary> 
        public static void CheckCommParamExists(ROSUtils.InterfaceApi.Utils.ApiDictionary txtParams)
        {
            // Null or empty input is rejected before individual names are checked, with a
            // different message for each case.
            if (txtParams == null)
            {
                throw new ROSUtils.InterfaceApi.Utils.ApiException(Utils.StatusCode.Missing_Required_Arguments, "Missing required arguments6");
            }

            if (txtParams.Count <= 0)
            {
                throw new ROSUtils.InterfaceApi.Utils.ApiException(Utils.StatusCode.Missing_Required_Arguments, "Missing required arguments7");
            }

            // All three names are required; the check itself is delegated to ApiUtils.
            string[] paramNames = new string[] { "method", "sign", "timestamp" };
            ROSUtils.InterfaceApi.Utils.ApiUtils.CheckSpecificParamExists(txtParams, paramNames);
        }
        #endregion

        /// <summary>
        /// 请求执行
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public string Execute(string requestParam)
        {
            // No delegate is passed in, so the registered executer receives null.
            return this.Execute(requestParam, null);
        }

        /// <summary>
        /// 请求执行
        /// </summary>
        /// <param name="requestParam"></param>
        /// <param name="executer"></param>
        /// <returns></returns>
        public string Execute(string requestParam, ApiExecuter.ApiExecuteDelegate executer)
        {
            try
            {
                // The outer request is decoded as UTF-8; only the inner "p" payload on the V0 path
                // is decoded as GB2312.
                ROSUtils.InterfaceApi.Utils.ApiDictionary apiParams = new ROSUtils.InterfaceApi.Utils.ApiDictionary(this.ParseRequestString(requestParam, Encoding.UTF8));

                string version = apiParams["version"];
                string agentid = apiParams["agentid"];

                // A null result means the agent and version pair is not registered, and control
                // falls through to the version switch.
                ApiExecuter apiExecuter = GetExecuter(agentid, version); 
                
                if (apiExecuter != null)
                {
                    return apiExecuter.Execute(apiParams, executer);
                }
                else
                {
                    // Only "1001" takes the V1 path; any other version value goes to V0.
                    switch (version)
                    {
                        case "1001":
                            {
                                return this.ExecuteV1(apiParams);
                            }
                        default:
                            {
                                return this.ExecuteV0(apiParams);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace after logging.
                Carpa.Logging.Log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// 根据渠道号与版本获取接口执行器
        /// </summary>
        /// <param name="agentid"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static ApiExecuter GetExecuter(string agentid, string version)
        {
            string key = GetAgentVersion(agentid, version);
            if (apiExecuters.ContainsKey(key))
            {
                return apiExecuters[key];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 执行V0版本
        /// </summary>
        /// <param name="apiParams"></param>
        /// <returns></returns>
        private string ExecuteV0(ROSUtils.InterfaceApi.Utils.ApiDictionary apiParams)
        {
            string p;

            // If "p" is missing, p stays null and the string parser returns an empty collection,
            // so the check on the next line receives an empty parameter set.
            apiParams.TryGetValue("p", out p);

            ROSUtils.InterfaceApi.Utils.ApiDictionary paramDic = new Utils.ApiDictionary(this.ParseRequestString(p, true));

            // V0 checks the decoded inner parameters with ApiUtils, while V1 checks the outer ones
            // with this class's own method.
            ROSUtils.InterfaceApi.Utils.ApiUtils.CheckCommParamExists(paramDic);

            return this.ExecuteMethod(paramDic["method"], paramDic);
        }

        /// <summary>
        /// 执行V1版本
        /// </summary>
        /// <param name="apiParams"></param>
        /// <returns></returns>
        private string ExecuteV1(ROSUtils.InterfaceApi.Utils.ApiDictionary apiParams)
        {
            // V1 has no inner payload: method, sign and timestamp must appear directly on the
            // outer request.
            CheckCommParamExists(apiParams);

            return this.ExecuteMethod(apiParams["method"], apiParams);
        }

        /// <summary>
        /// 执行方法
        /// </summary>
        /// <param name="method"></param>
        /// <param name="methodParams"></param>
        /// <returns></returns>
        private string ExecuteMethod(string method, ROSUtils.InterfaceApi.Utils.ApiDictionary methodParams)
        {
            // The handler type is found by the method name taken from the request parameters.
            Type handlerType = BaseApiHandle.GetClassInstance(method);

            if (handlerType == null)
                throw new ROSUtils.InterfaceApi.Utils.ApiException("找不到处理类:" + method);

            // Activator needs a public constructor on the handler type that accepts the parameter
            // dictionary, and throws MissingMethodException otherwise.
            BaseApiHandle proxyFactory = Activator.CreateInstance(handlerType, new object[]{methodParams}) as BaseApiHandle;

            return proxyFactory.Execute();
        }


        #region NameValueCollection ParseRequestString

        /// <summary>
        /// 解析请求参数
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        private System.Collections.Specialized.NameValueCollection ParseRequestString(string requestParam, Encoding encoding)
        {
            // This overload decodes percent-escapes with the encoding given by the caller; Execute
            // passes UTF-8.
            return System.Web.HttpUtility.ParseQueryString(requestParam, encoding);
        }

        /// <summary>
        /// 解析请求参数
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        private System.Collections.Specialized.NameValueCollection ParseRequestString(string requestParam)
        {
            // Same parsing, but escapes are always decoded as GB2312.
            return System.Web.HttpUtility.ParseQueryString(requestParam, Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 解析请求参数
        /// </summary>
        /// <param name="requestParam"></param>
        /// <param name="needDecode"></param>
        /// <returns></returns>
        private System.Collections.Specialized.NameValueCollection ParseRequestString(string requestParam, bool needDecode)
        {
            // Null or empty text yields an empty collection, not an exception.
            if (string.IsNullOrEmpty(requestParam))
            {
                return new System.Collections.Specialized.NameValueCollection();
            }

            // Text that contains "=" also yields an empty collection; only text without "=" goes
            // on to be parsed and decrypted.
            if (requestParam.Contains("="))
            {
                return new System.Collections.Specialized.NameValueCollection();
            }

            // Both the plain and the decrypted parse are computed before needDecode is consulted,
            // so the RSA decryption runs even when its result is discarded.
            var parseResult = System.Web.HttpUtility.ParseQueryString(requestParam, Encoding.GetEncoding("gb2312"));

            var rParseResult = System.Web.HttpUtility.ParseQueryString(EncryptUtils.RSADecrypt(requestParam.ToString(), "YOUR_RSA_PRIVATE_KEY_XML"), Encoding.GetEncoding("gb2312"));

            // ExecuteV0 passes true, so it always receives the decrypted payload parsed as GB2312.
            return !needDecode ? parseResult : rParseResult;
        }

        /// <summary>
        /// 解析请求参数
        /// </summary>
        /// <param name="requestParam">requestParam参数</param>
        /// <returns></returns>
        private System.Collections.Specialized.NameValueCollection ParseRequestString(System.Collections.Specialized.NameValueCollection requestParam)
        {
            // The decision rests on the collection's ToString text: if it contains "=" the
            // collection is returned unchanged; otherwise that text is RSA-decrypted and parsed as
            // GB2312.
            if (requestParam.ToString().Contains("="))
            {
                return requestParam;
            }

            string requestParamText = requestParam.ToString();

            var parseResult = System.Web.HttpUtility.ParseQueryString(EncryptUtils.RSADecrypt(requestParamText, "YOUR_RSA_PRIVATE_KEY_XML"), Encoding.GetEncoding("gb2312"));

            return parseResult;
        }

        #endregion

        /// <summary>
        /// 创建错误响应对象
        /// </summary>
        /// <param name="errinfo"></param>
        /// <returns></returns>
        internal string CreateErrorResponse(string errinfo)
        {
            // Error responses always carry code "-2" with the given text as the message, and each
            // call serializes them with a new serializer instance.
            ROSUtils.InterfaceApi.Response.ApiResponse err = new ROSUtils.InterfaceApi.Response.ErrorResponse();
            err.code = ("-2");
            err.msg = (errinfo);
            Galbenia.Web.Ajax.JavaScriptSerializer serializer = Galbenia.Web.Ajax.JavaScriptSerializer.CreateInstance();
            return serializer.Serialize(err);
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each agent and version pair can be
        /// registered only once.
        /// </summary>
        private static void RegisterExecuter(string agentid, string version, string md5key, string rsaKey)
        {
            ApiExecuter apiExecuter = new ApiExecuter(agentid, version, md5key, rsaKey);
            apiExecuters.Add(GetAgentVersion(agentid, version), apiExecuter);
        }
    }
}
