/*
 * Base classes for API handlers, with a static registry from method name to handler type.
 * Registration fills the registry, and GetClassInstance looks a type up or throws an ApiException
 * for an unknown name. BaseApiHandleImplV3 fixes the call order in its sealed Execute: check the
 * six common parameters and the sign, Base64-decode p into the method parameters, and run the
 * subclass's DoExecute. It then Base64-encodes the JSON result and appends the sign of that text.
 * Subclasses read their inputs through MethodParam, CheckMethodParams and ReadJson.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;
using ROSUtils.InterfaceApi.Utils;
using Carpa.Common;
using System.Web;
using Carpa.Logging;

namespace ROSUtils.InterfaceApi.ApiHandle
{
    public abstract class BaseApiHandle
    {
        /// <summary>
        /// Static and shared by every handler type in the process; registered entries are never
        /// removed.
        /// </summary>
        private static Dictionary<string, Type> classDictionary = new Dictionary<string, Type>();
        protected ApiDictionary apiParams;  //请求参数集

        public BaseApiHandle()
        {
            apiParams = new ApiDictionary();
        }
        public BaseApiHandle(ApiDictionary apiParams)
        {
            this.apiParams = apiParams;
        }
        public abstract string Execute();

        /// <summary>
        /// 类注册
        /// </summary>
        /// <param name="path"></param>
        /// <param name="handleType"></param>
        public static void RegisterClassTypes(string path, Type handleType)
        {
            // Dictionary.Add throws ArgumentException when the same path is registered twice.
            classDictionary.Add(path, handleType);
        }
        /// <summary>
        /// 类实例工厂
        /// </summary>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public static Type GetClassInstance(string methodName)
        {
            // Lookup is by exact, case-sensitive key; an unregistered name becomes
            // Invalid_Arguments with the name in the message.
            if (classDictionary.ContainsKey(methodName))
                return classDictionary[methodName];
            else
                throw new ApiException(StatusCode.Invalid_Arguments, "不支持" + methodName + "方法");
        }
    }

    public abstract class BaseApiHandleImplV3 : BaseApiHandle
    {
        private IHashObject methodParam;
        protected IHashObject MethodParam
        {
            get { return methodParam; }
        } //方法特有参数集      

        public BaseApiHandleImplV3(ApiDictionary apiParams)
            : base(apiParams)
        {

        }
        /// <summary>
        /// 子类实现方法体
        /// </summary>
        protected abstract IHashObject DoExecute();
        /// <summary>
        /// 检验方法参数
        /// </summary>
        /// <param name="checkParam"></param>
        protected void CheckMethodParams(bool checkValue, params string[] checkParams)
        {
            string messageFormat = "Missing required arguments8:{0}";
            string emptyMessageFormat = "required arguments:{0}  is empty";
            string paramValue = string.Empty;
            //检查客户端是否存在这些参数
            foreach (string param in checkParams)
            {
                // Only usable from DoExecute, because methodParam stays null until Execute has
                // decoded p. Names are checked in order and the first failure throws; with
                // checkValue false presence is enough, otherwise a null or empty value throws
                // Required_Arguments_Empty.
                if (!methodParam.ContainsKey(param))
                    throw new ApiException(StatusCode.Missing_Required_Arguments, string.Format(messageFormat, param));
                //检查所提供的参数是否为空
                if (!checkValue)
                    continue;
                paramValue = string.Empty;
                paramValue = methodParam.GetValue<string>(param);

                if (string.IsNullOrEmpty(paramValue))
                {
                    throw new ApiException(StatusCode.Required_Arguments_Empty, string.Format(emptyMessageFormat, param));
                }
            }
        }

        /// <summary>
        /// 检验基础参数
        /// </summary>
        /// <param name="checkParams"></param>
        protected void CheckApiParams(string[] checkParams)
        {
            //检验基础参数
            ApiUtils.CheckSpecificParamExists(apiParams, checkParams);

            //检验签名
            CheckSign();
        }

        /// <summary>
        /// 检验基础参数
        /// </summary>
        private void CheckApiParams()
        {
            string[] checkParams = { "agentid", "version", "method", "sign", "timestamp", "p" };
            CheckApiParams(checkParams);
        }
        private void CheckSign()
        {
            // The signed text is agentid, version, timestamp and p joined by '&', e.g. "A&V&T&P",
            // before GetSign adds its fixed suffix.
            string s = "{0}&{1}&{2}&{3}";
            s = string.Format(s,
                apiParams["agentid"],
                apiParams["version"],
                apiParams["timestamp"],
                apiParams["p"]
            );
            // The comparison is ordinal and case-sensitive, and a mismatch throws a plain
            // Exception rather than an ApiException, so it carries no status code.
            if (GetSign(s) != apiParams["sign"])
            {
                throw new Exception("校验证码不正确");
            }
        }
        private string GetSign(string s)
        {
            // The same suffix checks incoming signs and signs responses, so both go through this
            // one method.
            return StringUtils.MD5(s + "&YOUR_SIGN_SECRET");
        }
        public sealed override string Execute()
        {
            //检验基础参数
            CheckApiParams();

            // The parameter and sign checks and this decoding run outside the try below, so their
            // exceptions reach the caller instead of becoming an "error" entry.
            string p = Encoding.UTF8.GetString(Convert.FromBase64String(apiParams["p"]));
            methodParam = ROSPublic.DeserializeObject<IHashObject>(p);
            IHashObject executeResult = new HashObject();                   //当前执行行为返回的数据集
            try
            {
                // When DoExecute throws, executeResult keeps the empty HashObject, so the reply is
                // just {"error": message}; ApiException messages pass through, while other
                // exceptions get a fixed message and only the log keeps the detail.
                executeResult = DoExecute();
            }
            catch (ApiException ex)
            {
                Log.Error(ex);
                executeResult["error"] = ex.Message;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                executeResult["error"] = "未知错误，请联系管理员";
            }
            string returnJson = ROSPublic.SerializeObject(executeResult);
            returnJson = Convert.ToBase64String(Encoding.UTF8.GetBytes(returnJson));


            // Reply form: Base64 of the UTF-8 JSON, '&', then the sign of that Base64 text rather
            // than of the JSON.
            return string.Format("{0}&{1}", returnJson, GetSign(returnJson));
        }

        protected T ReadJson<T>(string json)
        {
            try
            {
                var javaScript = JavaScriptSerializer.CreateInstance();
                IHashObject tempHash = javaScript.Deserialize<IHashObject>(json);
                IHashObject hashPara = new HashObject();
                Type type = typeof(T);
                foreach (PropertyInfo item in type.GetProperties())
                {
                    // Only keys equal to one of T's public property names, matched
                    // case-sensitively, are copied, so extra JSON fields are dropped before
                    // conversion.
                    if (!tempHash.ContainsKey(item.Name))
                        continue;

                    hashPara[item.Name] = tempHash[item.Name];
                }
                return javaScript.ConvertToType<T>(hashPara);
            }
            catch
            {
                // Every failure, from malformed JSON to a failed conversion, becomes
                // Invalid_JsonData with one fixed message.
                throw new ApiException(StatusCode.Invalid_JsonData, "JSON数据有误！");
            }
        }
    }
}
