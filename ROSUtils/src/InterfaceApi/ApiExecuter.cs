/*
 * Runs one channel API call. The raw parameters are copied into an ApiRequest, and
 * ApiParamProcessor unpacks it with the MD5 and RSA keys passed to the constructor. The result
 * comes from the caller's delegate or from a handler type registered under the method name, and
 * the same processor packs it into the returned string. Each call builds its own request and
 * processor, so the keys are the only state shared between calls.
 */
using System;
using Galbenia.Web.Script;
using ROSUtils.InterfaceApi.ApiHandle;
using ROSUtils.InterfaceApi.ApiHandler;
using ROSUtils.InterfaceApi.BLL;
using ROSUtils.InterfaceApi.Utils;

namespace ROSUtils.InterfaceApi
{
    /// <summary>
    /// 渠道接口执行器：按渠道的 MD5/RSA 密钥校验并解出请求，交给处理者，打包响应。
    /// </summary>
    public class ApiExecuter
    {
        /// <summary>
        /// 调用方自带的执行方法；为空时按 method 找 AbstractBaseApiHandle 注册的处理类。
        /// </summary>
        public delegate IHashObject ApiExecuteDelegate(ApiParam apiParam);

        private string agentid;
        private string version;
        private ProcessorKeys processorKeys = new ProcessorKeys();

        public ApiExecuter(string agentid, string version, string md5key, string rsaKey)
        {
            this.agentid = agentid;
            this.version = version;
            processorKeys.Md5 = md5key;
            processorKeys.RSAKey = rsaKey;
        }

        public string Execute(ApiDictionary apiParams, ApiExecuteDelegate executer)
        {
            ApiRequest apiRequest = new ApiRequest();
            // A missing key gives null here rather than throwing, because ApiDictionary's indexer
            // uses TryGetValue; the processor's checks decide what to reject.
            apiRequest.AgentId = apiParams["agentid"];
            apiRequest.Version = apiParams["version"];
            apiRequest.Method = apiParams["method"];
            apiRequest.P = apiParams["p"];
            apiRequest.Sign = apiParams["sign"];
            apiRequest.TimeStamp = apiParams["timestamp"];
            apiRequest.ParamDictionary = apiParams;

            IParamProcessor processor = new ApiParamProcessor();
            ApiParam apiParam = processor.UnpackParam(apiRequest, processorKeys);
            IHashObject result;
            if (executer != null)
            {
                result = executer(apiParam);
            }
            else
            {
                Type handleType = AbstractBaseApiHandle.GetClassInstance(apiParam.Method);
                // The handler type needs a public constructor whose single argument is the
                // unpacked method parameters.
                AbstractBaseApiHandle handle = Activator.CreateInstance(handleType, new object[] { apiParam.MethodParam }) as AbstractBaseApiHandle;
                result = handle.Execute();
            }
            return processor.PackResponse(result);
        }
    }
}
