/*
 * Request parameters as a string dictionary whose indexer returns null for a missing key instead
 * of throwing.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ROSUtils.InterfaceApi.Utils
{
    /// <summary>
    /// 接口请求参数集：参数名到参数值；取不存在的参数得到 null。
    /// </summary>
    public class ApiDictionary : Dictionary<string, string>
    {
        public ApiDictionary()
        {
        }

        public ApiDictionary(NameValueCollection values)
        {
            // NameValueCollection hands back repeated values of one key as a single comma-joined
            // string.
            foreach (string key in values.AllKeys)
            {
                if (key != null)
                    base[key] = values[key];
            }
        }

        /// <summary>
        /// This indexer hides the base one only when the object is typed as ApiDictionary; through
        /// a Dictionary reference a missing key still throws.
        /// </summary>
        public new string this[string key]
        {
            get
            {
                string value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }
    }
}
