using System;
using Galbenia.Web.Script;

using ROSUtils.InterfaceApi.Utils;

namespace ROSUtils.InterfaceApi.ApiHandler
{
    /// <summary>
    /// 请求参数
    /// </summary>
    public class ApiRequest
    {
        /// <summary>
        /// 渠道号
        /// </summary>
        public string AgentId;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version;

        /// <summary>
        /// 参数
        /// </summary>
        public string P;

        /// <summary>
        /// 签名
        /// </summary>
        public string Sign;

        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStamp;


        /// <summary>
        /// 接口名称
        /// </summary>
        public string Method;

        /// <summary>
        /// 完整参数
        /// </summary>
        public ApiDictionary ParamDictionary;
    }

    /// <summary>
    /// 请求参数
    /// </summary>
    public class ApiHandlerRequest : ApiRequest
    {
        /// <summary>
        /// 方法参数
        /// </summary>
        public IHashObject MethodParam;

        /// <summary>
        /// 请求类型
        /// </summary>
        public string MethodType;

        public ApiHandlerRequest()
        {

        }
        public ApiHandlerRequest(string agentid, string version, string method, IHashObject methodParam, string methodType = "")
        {
            this.AgentId = agentid;
            this.Version = version;
            this.Method = method;
            this.MethodParam = methodParam;
            this.MethodType = methodType;
        }

    }

}
