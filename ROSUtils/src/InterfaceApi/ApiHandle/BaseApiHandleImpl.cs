/*
 * Base for API handlers: Execute checks parameters, runs the subclass's DoExecute and returns the
 * response as JSON, turning an ApiException into an error response with its code and message and
 * any other exception into a logged Program_Inner_Error response. Subclasses read request values
 * from apiParams through the GetApiParam family, which lowercases keys, converts with
 * Convert.ChangeType and raises ApiException on missing, empty or unconvertible values, so the
 * failure reaches the client through Execute. ReadJson builds a T from a JSON string using only
 * the keys that match T's properties.
 */
using System;
using ROSUtils.InterfaceApi.Utils;
using ROSUtils.InterfaceApi.Response;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using ROSUtils.InterfaceApi.Entity;
using System.Reflection;
using Carpa.Logging;
using ROSUtils.InterfaceApi.BLL;

namespace ROSUtils.InterfaceApi.ApiHandle
{
    /// <summary>
    /// BaseApiHandle的实现
    /// </summary>
    public abstract class BaseApiHandleImpl : BaseApiHandle
    {
        /// <summary>
        /// Message templates that the parameter getters fill with the lowercased key.
        /// </summary>
        protected const string MISSING = "Missing required arguments4: {0}.";
        protected const string EMPTY = "Required arguments: {0} is empty.";
        protected const string Invalid = "Invalid arguments: {0}.";


        /// <summary>
        /// 格式(xml,json)
        /// </summary>
        protected string format;

        protected string sign;

        #region 构造与执行

        public BaseApiHandleImpl(ApiDictionary apiParams)
            : base(apiParams)
        {
        }

        /// <summary>
        /// Subclass work; runs only after DoCheckParameters returns, and may throw ApiException to
        /// report a specific status.
        /// </summary>
        protected abstract ApiResponse DoExecute();

        /// <summary>
        /// Sealed, so subclasses cannot change the check, run and serialize order or the error
        /// mapping.
        /// </summary>
        public override sealed string Execute()
        {
            ApiResponse responseObj = null;
            try
            {
                DoCheckParameters();
                responseObj = DoExecute();
            }
            catch (ApiException apiEx)
            {
                responseObj = this.CreateErrorResponse(apiEx);
            }
            catch (Exception ex)
            {
                // Only non-API exceptions are logged; their message is passed to the client under
                // Program_Inner_Error.
                Log.Error(ex);
                responseObj = this.CreateErrorResponse(new ApiException(StatusCode.Program_Inner_Error, ex.Message));
            }
            return this.ConvertToJson(responseObj);
        }

        /// <summary>
        /// 检查参数条件是否具备
        /// </summary>
        protected virtual void DoCheckParameters()
        {
            // The lookup uses the exact key "method"; an override that does not call the base
            // check drops this requirement.
            string method = string.Empty;
            this.apiParams.TryGetValue("method", out method);

            if (string.IsNullOrEmpty(method))
            {
                throw new ApiException(StatusCode.Invalid_Arguments, string.Format(Invalid, "method"));
            }
        }

        #endregion

        #region 格式转换类

        protected string ConvertToJson(ApiResponse response)
        {
            return ROSPublic.SerializeObject(response);
        }

        /// <summary>
        /// Copies only the top-level keys named like T's public properties into a new hash and
        /// converts that, so extra keys are dropped; any failure, including malformed JSON, becomes
        /// Invalid_JsonData.
        /// </summary>
        protected T ReadJson<T>(String json)
        {
            try
            {
                JavaScriptSerializer serializeObj = JavaScriptSerializer.CreateInstance();
                IHashObject hashObj = serializeObj.Deserialize<IHashObject>(json);
                IHashObject hobj = new HashObject();

                Type type = typeof(T);
                PropertyInfo info;
                foreach (PropertyInfo info_loopVariable in type.GetProperties())
                {
                    info = info_loopVariable;
                    if (!hashObj.ContainsKey(info.Name))
                        continue;

                    hobj[info.Name] = hashObj[info.Name];
                }
                return serializeObj.ConvertToType<T>(hobj);
            }
            catch
            {
                throw new ApiException(StatusCode.Invalid_JsonData, "JSON数据有误！");
            }
        }

        #endregion

        #region 响应

        private ApiResponse CreateErrorResponse(ApiException ex)
        {
            ApiResponse rsp = new ErrorResponse();
            rsp.code = ex.ErrorCode;
            rsp.msg = ex.ErrorMsg;
            return rsp;
        }

        protected ApiResponse CreateInfoResponse(String msg)
        {
            ApiResponse rsp = new InfoResponse();
            // The success code is the numeric value of StatusCode.Suceessed written as text.
            rsp.code = Convert.ToInt32(StatusCode.Suceessed).ToString();
            rsp.msg = msg;
            return rsp;
        }

        #endregion

        #region 获取参数
        /// <summary>
        /// A missing key and an empty value both raise Missing_Required_Arguments with different
        /// messages, and a failed conversion, such as "abc" read as int, raises Invalid_Arguments.
        /// </summary>
        protected T GetMustApiParam<T>(String key)
        {
            key = key.ToLower();
            if (!this.apiParams.ContainsKey(key))
                throw new ApiException(StatusCode.Missing_Required_Arguments, String.Format(MISSING, key));

            if (String.IsNullOrEmpty(this.apiParams[key]))
                throw new ApiException(StatusCode.Missing_Required_Arguments, String.Format(EMPTY, key));

            Object result = this.apiParams[key];

            try
            {
                return (T)Convert.ChangeType(result, typeof(T));
            }
            catch
            {
                throw new ApiException(StatusCode.Invalid_Arguments, String.Format(Invalid, key));
            }
        }

        /// <summary>
        /// Only the key must exist; an empty value is not rejected here, so read as a string it
        /// comes back empty, while read as int it fails conversion and raises Invalid_Arguments.
        /// </summary>
        protected T CheckMustApiParam<T>(String key)
        {
            key = key.ToLower();
            if (!this.apiParams.ContainsKey(key))
            {
                throw new ApiException(StatusCode.Missing_Required_Arguments, String.Format(MISSING, key));
            }

            return this.GetApiParam<T>(key, null);
        }

        /// <summary>
        /// A missing key or DBNull value falls back to defaultValue, then to 0 for value types,
        /// then to "" for strings, otherwise null; for example a missing key read as int gives 0,
        /// and read as double gives 0.0.
        /// </summary>
        public T GetApiParam<T>(String key, Object defaultValue)
        {
            key = key.ToLower();
            Object result = null;
            if (this.apiParams.ContainsKey(key))
            {
                result = this.apiParams[key];
                if (result == DBNull.Value)
                {
                    result = null;
                }
            }

            if (result == null)
            {
                if (defaultValue != null)
                    result = defaultValue;
                else if (typeof(T).IsSubclassOf(typeof(ValueType)))
                    result = 0;
                else if (typeof(T) == typeof(String))
                    result = string.Empty;
            }
            try
            {
                return (T)Convert.ChangeType(result, typeof(T));
            }
            catch
            {
                throw new ApiException(StatusCode.Invalid_Arguments, String.Format(Invalid, key));
            }
        }

        /// <summary>
        /// Same as passing a null default.
        /// </summary>
        public T GetApiParam<T>(String key)
        {
            return this.GetApiParam<T>(key, null);
        }

        #endregion
    }
}
