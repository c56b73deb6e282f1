/*
 * Keeps the logged-in operator's details in a static hash object that SetData fills from the
 * client cache. Static read-only properties read entries from it by key. Every property reads that
 * field directly, so SetData must run before any of them is used. GetAllLoginUser works
 * separately: it calls a service proxy for the logged-in users and returns their ids.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Common;
using DorneLix.Common.Proxy;
using System.Collections;
using System.Collections.Generic;
using Carpa.Windows.Controls.Extensions;

namespace ValtaRia
{
    public class UserInfo : IClientCacheConsumer
    {
        public const string CacheName = "userinfo";

        #region 当消息防止调用 SetData 接口方法
        /// <summary>
        /// Shared by all instances and every static property below. Each SetData call replaces it
        /// as a whole.
        /// </summary>
        private static IHashObject userList;

        /// <summary>
        /// 保存
        /// </summary>
        public void SetData(object value)
        {
            // Null also fails this type check and throws, which leaves the previous user data in
            // place.
            if (!(value is IHashObject))
            {
                throw new Exception(string.Format("不可预期的缓存值", ""));
            }
            userList = (IHashObject)value;
        }
        #endregion

        /// <summary>
        /// 获取所有操作员登录代号
        /// </summary>
        /// <returns></returns>
        public static IList<String> GetAllLoginUser()
        {
            IList<String> lloginList = new List<String>();
            BusinessCommServiceProxy lCommProxy = new BusinessCommServiceProxy();

            // Each element is cast to IHashObject by the foreach, which throws if the proxy
            // returns anything else.
            IList lLoginList = lCommProxy.GetAllLoginUser();
            foreach (IHashObject item in lLoginList)
            {
                // This uses the same "etypeid" key that UserID reads, so the returned list can be
                // compared with UserID.
                lloginList.Add(item["etypeid"].ToString());
            }
            return lloginList;
        }
        
        /// <summary>
        /// 操作员ID
        /// </summary>
        public static string UserID
        {
            get
            {
                // Passing string.Empty as the fallback gives a missing key an empty string here,
                // and the same holds for the getters below that pass it.
                return userList.GetValue<string>("etypeid", string.Empty);
            }
        }

        /// <summary>
        /// 操作员Code
        /// </summary>
        public static string UserCode
        {
            get
            {
                return userList.GetValue<string>("usercode", string.Empty);
            }
        }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public static string UserName
        {
            get
            {
                return userList.GetValue<string>("fullname", string.Empty);
            }
        }

        /// <summary>
        /// 登录时间
        /// </summary>
        public static string LoginDate
        {
            get
            {
                return userList.GetValue<string>("logindata", string.Empty);
            }
        }

        /// <summary>
        /// 账套
        /// </summary>
        public static string DataBase
        {
            get
            {
                return userList.GetValue<string>("database", string.Empty);
            }
        }

        /// <summary>
        /// admin操作员特权
        /// </summary>
        public static bool IsSuperAdmin
        {
            get
            {
                // If no "etypeid" entry exists, UserID is empty, so the result is false.
                return UserID == "00000";
            }
        }

        /// <summary>
        /// 是否管理员
        /// </summary>
        public static string lim
        {
            get
            {
                 // Unlike most getters here, no fallback is passed. This code does not turn a
                 // missing key into an empty string.
                 return userList.GetValue<string>("lim");
            }
            
        }

        /// <summary>
        /// 用户部门
        /// </summary>
        public static string Department
        {
            get
            {
                return userList.GetValue<string>("department", string.Empty);
            }
        }

        /// <summary>
        /// 帐号名
        /// </summary>
        public static string AccountName
        {
            get
            {
                // Like lim, this passes no fallback value to GetValue.
                return userList.GetValue<string>("accountname");
            }
        }

    }
}
