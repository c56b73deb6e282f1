/*
 * Holds a cached permission string of '1' flags in a static field that SetData fills from the
 * client cache. GetValue reads one flag by position, where an OperatorLimit value maps to a
 * 1-based index.
 */
using System;
using Carpa.Windows.Common;
using Carpa.Windows.Controls.Extensions;
using DorneLix.Proxy;
using Carpa.Windows.Controls;

namespace ValtaRia
{
    public class Limit : IClientCacheConsumer
    {
        public const string CacheName = "limit";
        /// <summary>
        /// The field is static, so all instances and the static property share one value. Because
        /// it starts empty, every lookup returns false until SetData runs.
        /// </summary>
        private static string limitString = string.Empty;

        public static string LimitString { get { return limitString; } set { limitString = value; } }

        #region 当消息防止调用 SetData 接口方法
        /// <summary>
        /// 保存
        /// </summary>
        public void SetData(object value)
        {
            // Any non-string value, and also null, fails this check and throws. The previous
            // string is then kept.
            if (!(value is string))
            {
                throw new Exception(string.Format("不可预期的缓存值", ""));
            }
            limitString = (string)value;
        }
        #endregion


        /// <summary>
        /// 获取指定权限
        /// </summary>
        /// <param name="operatorLimit"></param>
        private static bool GetValue(OperatorLimit operatorLimit)
        {
            // Example: OperatorLimit value 3 reads character index 2. A value of 0, or one past
            // the string's length, returns false.
            int index = (int)operatorLimit - 1;

            if (index < 0 || index >= limitString.Length)
            {
                return false;
            }

            return (limitString[index] == '1');
        }


    
    }

}
