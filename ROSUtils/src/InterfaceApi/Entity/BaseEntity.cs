/*
 * Base for API entities that can fill their own public properties from a JSON-style hash: each
 * property whose name is a key with a non-null value is set through Convert.ChangeType, nested
 * objects and lists are first turned back into JSON text, and values that fail to convert are
 * skipped without error. It also declares account properties shared by derived entities.
 */
using System;
using System.Reflection;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace ROSUtils.InterfaceApi.Entity
{
    public class BaseEntity
    {
        public BaseEntity()
        { }

        public BaseEntity(Galbenia.Web.Script.IHashObject data)
        {
            // A null hash leaves every property at its default.
            if (data == null)
                return;

            PropertyInfo info;
            
            Type type = this.GetType();

            Object value;

            
            // GetType returns the runtime type, so properties declared on a derived class are
            // filled as well.
            foreach (PropertyInfo info_loopVariable in type.GetProperties())
            {
                info = info_loopVariable;
                if (!data.TryGetValue(info.Name, out value) || value == null)
                    continue;

                object storeValue = value;
                // Nested objects and lists are stored as their JSON text, so they can land in
                // string properties.
                if (value is IHashObject)
                {
                    storeValue = JavaScriptSerializer.CreateInstance().Serialize(value) as string;
                }
                else if (value is Galbenia.Web.Script.IHashList)
                {
                    storeValue = JavaScriptSerializer.CreateInstance().Serialize(value);
                }
                else if (value == DBNull.Value)
                {
                    storeValue = null;
                }
                                               
                // Any failure in conversion or in the setter leaves that property unchanged and
                // moves on to the next.
                try
                {
                    Type PropertyType = info.PropertyType;
                    //对于可空类型
                    if (PropertyType.IsGenericType && PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        // For a nullable property a DBNull value becomes 0 and the target is the
                        // underlying type, so DBNull read into an int? property stores 0, not
                        // null.
                        if (storeValue == null)
                            storeValue = 0;

                        PropertyType = PropertyType.GetGenericArguments()[0];
                    }

                    info.SetValue(
                        this, 
                        System.Convert.ChangeType(
                        storeValue,
                        PropertyType),
                        null);
                }
                catch
                { }
            }
        }
        #region 用户共用属性

        /// <summary>
        /// 用户ID
        /// </summary>
        public  string id { get; set; }
        /// <summary>
        /// 代理编号
        /// </summary>
        public  string agentid { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyname { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 子系统ID
        /// </summary>
        public string subsystemid { get; set; }

        /// <summary>
        /// 子系统ID
        /// </summary>
        public int sysid { get; set; }

        public ulong profileid { get; set; }

        #endregion
    }
}
