/*
 * Status codes for API replies and the exception that carries one; handlers read ErrorCode and
 * ErrorMsg to build the reply.
 */
using System;

namespace ROSUtils.InterfaceApi.Utils
{
    /// <summary>
    /// 接口状态码：Suceessed 为 0，错误大于 0。
    /// </summary>
    public enum StatusCode
    {
        Suceessed = 0,
        Missing_Required_Arguments = 1,
        Required_Arguments_Empty = 2,
        Invalid_Arguments = 3,
        Invalid_JsonData = 4,
        Program_Inner_Error = 5
    }

    /// <summary>
    /// 接口调用错误，带状态码。
    /// </summary>
    public class ApiException : Exception
    {
        private StatusCode statusCode;

        public ApiException(string msg)
            : this(StatusCode.Program_Inner_Error, msg)
        {
        }

        public ApiException(StatusCode statusCode, string msg)
            : base(msg)
        {
            this.statusCode = statusCode;
        }

        public string ErrorCode
        {
            // The code goes out as the enum's number in text, e.g. Invalid_JsonData gives "4".
            get { return Convert.ToInt32(statusCode).ToString(); }
        }

        public string ErrorMsg
        {
            get { return Message; }
        }
    }
}
