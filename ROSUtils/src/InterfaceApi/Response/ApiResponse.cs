/*
 * Base shape for XML API responses. code and msg serialize as code and msg elements, and
 * subclasses add payload elements beside them.
 */
using System;
using System.Xml.Serialization;

namespace ROSUtils.InterfaceApi.Response
{
    /// <summary>
    /// 接口反馈的统一封装.
    /// </summary>
    [Serializable]
    public abstract class ApiResponse
    {
        /// <summary>
        /// Starts at "0", so a response that never sets code reports no error.
        /// </summary>
        private string errCode = "0";
        private string errMsg;
        /// <summary>
        /// errorcode错误编码，大于0表示出错.
        /// </summary>
        [XmlElement("code")]
        public string code
        {
            get { return errCode; }
            set { errCode = value; }
        }
        /// <summary>
        /// errormsg表示错误消息.
        /// </summary>
        [XmlElement("msg")]
        public string msg
        {
            get { return errMsg; }
            set { errMsg = value; }
        }
    }
}
