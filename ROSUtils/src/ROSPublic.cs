/*
 * Static helpers: JSON conversion through one shared serializer, including conversion between
 * objects and hash objects by serializing and then deserializing, plus a single-row query
 * extension on DbHelper and a throw-if-true check.
 */
using System;
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax; 


namespace ROSUtils
{
    public static class ROSPublic 
    {
        #region 序列化
        /// <summary>
        /// One serializer instance is shared by every conversion method in this class.
        /// </summary>
        static JavaScriptSerializer javascriptSerializer = JavaScriptSerializer.CreateInstance();

        public static object DeserializeObject(string input)
        {
            return javascriptSerializer.DeserializeObject(input);
        }

        public static T FromHashObject<T>(IHashObject obj)
        {
            // Converts by round trip: the hash object is written to JSON and then read back as T,
            // so only what survives JSON serialization reaches the result.
            return DeserializeObject<T>(SerializeObject(obj));
        }

        public static IHashObject ToHashObject<T>(T obj)
        {
            return DeserializeObject<IHashObject>(SerializeObject(obj));
        }

        public static T DeserializeObject<T>(string input)
        {
            return javascriptSerializer.Deserialize<T>(input);
        }

        public static string SerializeObject(object obj)
        {
            return javascriptSerializer.Serialize(obj, JavaScriptSerializer.SerializationFormat.JSON);
        }

        #endregion

        #region 其它扩展方法

        /// <summary>
        /// 获取第一行数据
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static IHashObject TrySelectSingleRow(this DbHelper dbHelper, string sql)
        {
            IHashObjectList hashSet = dbHelper.Select(sql);

            // More than one row throws, no rows returns null, and exactly one row returns that
            // row.
            if (hashSet.Count > 1)
            {
                throw new Exception("TrySelectSingleRow返回不止一条记录");
            }

            return hashSet.Count > 0 ? hashSet[0] : null;
        }

        /// <summary>
        /// 如果err为真则抛出异常
        /// </summary>
        /// <param name="err"></param>
        public static void CheckError(bool err, string msg)
        {
            // The exception carries the caller's message text unchanged.
            if (err)
            {
                throw new Exception(msg);
            }
        }
        #endregion
    }
}
