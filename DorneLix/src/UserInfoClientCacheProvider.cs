/*
 * Holds the current operator's data for a web session and serves it to the client cache as
 * "userinfo", with any password key left out. Session identity (user ID, login date, database and
 * connection string) lives in HttpContext session entries and is mirrored in static fields.
 * Everything else comes from UserCacheTools, which is given GetUserData to copy the operator's
 * AppDAL row into a hash. GetUserData also adds the login date, the database and the account name
 * read from the master database. The invalidate methods clear the UserCacheTools cache and then
 * the client cache.
 */
using System;
using Galbenia.Web.Script;
using System.Data;
using LanmeLor;
using System.Web;

namespace DorneLix {
    /// <summary>
    /// UserInfo的缓存。
    /// </summary>
    public class UserInfoClientCacheProvider : IClientCacheProvider {
        #region IClientCacheProvider Members

        public const string CacheName = "userinfo";

        public object GetData() {
            var data = new HashObject();
            foreach (var item in UserInfo.Data) {
                // Keys are compared case-insensitively, so Password or PASSWORD is dropped too;
                // every other entry is copied into a new hash.
                if (!string.Equals(item.Key, "password", StringComparison.OrdinalIgnoreCase)) {
                    data[item.Key] = item.Value;
                }
            }
            return data;
        }

        #endregion
    }

    /// <summary>
    ///当前用户信息。
    /// </summary>
    public static class UserInfo {
        /// <summary>
        /// These fields keep the last session value read by each property. They are shared by all
        /// requests and are what the getters return when there is no HttpContext.
        /// </summary>
        static string sConnectionString = "";
        static string userID = "";
        static string logindata = "";
        static string database = "";

        static UserCacheTools<IHashObject> userCacheTools;

        /// <summary>
        ///构造函数。
        /// </summary>
        static UserInfo() {
            // UserCacheTools receives GetUserData as the delegate that builds one user's data.
            userCacheTools = new UserCacheTools<IHashObject>(new GetUserData<IHashObject>(GetUserData));
        }

        /// <summary>
        /// 获取用户信息。
        /// </summary>
        public static IHashObject Data {
            get {
                return userCacheTools.Data;
            }
        }

        /// <summary>
        /// Returns an empty hash for managers and when the user row is missing; otherwise every
        /// column of the first row becomes a key. The row is looked up by UserInfo.UserID from the
        /// current session.
        /// </summary>
        static IHashObject GetUserData(string userID) {
            var userData = new HashObject();
            if (AppUtils.IsManager) {
                return userData;
            }

            var userinfo = AppDAL.GetUserInfo(UserInfo.UserID);
            // A null table and a table with no rows both give the empty hash.
            if (userinfo == null) {
                return userData;
            }
            if (userinfo.Rows.Count == 0) {
                return userData;
            }

            foreach (DataColumn dc in userinfo.Columns) {
                userData[dc.ColumnName] = userinfo.Rows[0][dc.ColumnName];
            }

            // logindata and database come from the session, not from the user row, and overwrite
            // same-named columns.
            userData["logindata"] = UserInfo.LoginDate;
            userData["database"] = UserInfo.Database;

            // The using block disposes the helper once accountname is read or the method returns.
            using (var master = GraspDbHelper.DbHelper) {
                // Single quotes in the database name are doubled before it is placed inside the
                // SQL string literal.
                DataTable dtt = master.ExecuteSQL(@"SELECT fullname FROM master.dbo.GraspcwZt WHERE dbname ='" + UserInfo.Database.ToString().Replace("'", "''") + "' ");
                if (dtt == null) {
                    return userData;
                }
                // More than one matching GraspcwZt row throws; a null result or no row leaves
                // accountname unset.
                if (dtt.Rows.Count > 1) {
                    throw new Exception("请检查当前数据库是否指向多个账套！");
                }
                if (dtt.Rows.Count == 0) {
                    return userData;
                }
                userData["accountname"] = dtt.Rows[0]["fullname"];
            }
            return userData;
        }

        /// <summary>
        /// 刷新缓存
        /// </summary>
        public static void InvalidateCache() {
            // Clears the server-side user data, then the userinfo client cache so clients reload
            // it.
            userCacheTools.InvalidateCache();
            Settings.InvalidateClientCache(UserInfoClientCacheProvider.CacheName);
        }

        /// <summary>
        ///清空当前UserID的缓存;
        /// </summary>
        /// <param name="UserID"></param>
        public static void InvalidateUserCache(string UserID) {
            // Clears the given user's cached data, but the whole userinfo client cache.
            userCacheTools.InvalidateUserCache(UserID);
            Settings.InvalidateClientCache(UserInfoClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 当前操作员编号。
        /// </summary>
        public static string UserID {
            get {
                if (HttpContext.Current != null) {
                    // Inside a request the session value is read and also stored in the static
                    // field; outside one the last stored value is returned. The setter needs a
                    // current HttpContext.
                    return userID = HttpContext.Current.Session["userID"] as string;
                }
                return userID;
            }
            set {
                HttpContext.Current.Session["userID"] = value;
            }
        }

        /// <summary>
        /// 最后登入日期
        /// </summary>
        public static string LoginDate {
            get {
                if (HttpContext.Current != null) {
                    return logindata = HttpContext.Current.Session["logindata"] as string;
                }
                return logindata;
            }
            set {
                HttpContext.Current.Session["logindata"] = value;
            }
        }

        /// <summary>
        /// 当前数据库
        /// </summary>
        public static string Database {
            get {
                if (HttpContext.Current != null) {
                    return database = HttpContext.Current.Session["database"] as string;
                }
                return database;
            }
            set {
                HttpContext.Current.Session["database"] = value;
                // Setting the database also sets the connection string: the master connection
                // string with AppUtils.DefaultDatabase replaced by the new name.
                HttpContext.Current.Session["connectionString"] = AppUtils.MasterConnectionString.Replace(AppUtils.DefaultDatabase, value);
            }
        }

        /// <summary>
        /// 当前连接
        /// </summary>
        public static string ConnectionString {
            get {
                string connectionString = sConnectionString;
                if (HttpContext.Current != null) {
                    connectionString = sConnectionString = HttpContext.Current.Session["connectionString"] as string;
                }

                // A missing or empty connection string throws a session-expired exception instead
                // of returning empty.
                if (string.IsNullOrEmpty(connectionString)) {
                    throw new Exception("会话已失效，请重新登录！");
                }
                return connectionString;
            }
            set {
                HttpContext.Current.Session["connectionString"] = value;
            }
        }

        /// <summary>
        /// 当前操作员编号。
        /// </summary>
        public static string UserCode {
            get {
                return Data.GetValue<string>("usercode");
            }
        }

        /// <summary>
        /// 当前操作员姓名。
        /// </summary>
        public static string UserName {
            get {
                return Data.GetValue<string>("fullname");
            }
        }

        /// <summary>
        /// 操作员密码
        /// </summary>
        public static string Password {
            get {
                // Reads password from the cached hash; the client copy built by
                // UserInfoClientCacheProvider leaves it out.
                return Data.GetValue<string>("password");
            }
        }

        /// <summary>
        /// 权限
        /// </summary>
        public static string lim {
            get {
                return Data.GetValue<string>("lim");
            }
        }


        /// <summary>
        /// 是否管理员。
        /// </summary>
        public static bool IsAdmin {
            get {
                // Admin status is decided only by the session user ID matching a fixed ID, not by
                // lim.
                return UserID == "00000";
            }
        }

        /// <summary>
        /// 权限部门
        /// </summary>
        public static string Department {
            get {
                return Data.GetValue<string>("department");
            }
        }

        /// <summary>
        /// 当前用户登陆账套名称
        /// </summary>
        public static string AccountName {
            get {
                return Data.GetValue<string>("accountname");
            }
        }

        /// <summary>
        /// 大类
        /// </summary>
        public static string PublicManBtyM {
            get {
                // This and the following Public properties each read one key from the user data,
                // with no default.
                return Data.GetValue<string>("mbtypeidm");
            }
        }

        /// <summary>
        /// 二类//
        /// </summary>
        public static string PublicManBty2M {
            get {
                return Data.GetValue<string>("mbtypeid2m");
            }
        }

        /// <summary>
        ///公共管理类型 供应商 
        /// </summary>
        public static string PublicManEtyM {
            get {
                return Data.GetValue<string>("metypeidm");
            }
        }

        /// <summary>
        /// 公共管理类型 客户
        /// </summary>
        public static string PublicManKtyM {
            get {
                return Data.GetValue<string>("mktypeidm");
            }
        }

        /// <summary>
        /// 公共管理类型 部门
        /// </summary>
        public static string PublicManDtyM {
            get {
                return Data.GetValue<string>("mdtypeidm");
            }
        }

        /// <summary>
        /// 商品管理类型
        /// </summary>
        public static string PublicManPtyM {
            get {
                return Data.GetValue<string>("mptypeidm");
            }
        }
        
        /// <summary>
        /// 账户资金管理
        /// </summary>
        public static string PublicManAtyM {
            get {
                return Data.GetValue<string>("matypeidm");
            }
        }
        
        /// <summary>
        /// 职员管理
        /// </summary>
        public static string PublicManFtyM {
            get {
                return Data.GetValue<string>("mftypeidm");
            }
        }

        /// <summary>
        /// 部位管理
        /// </summary>
        public static string PublicManItyM {
            get {
                return Data.GetValue<string>("mitypeidm");
            }
        }

        /// <summary>
        /// 往来单位管理
        /// </summary>
        public static string PublicManCtyM {
            get {
                return Data.GetValue<string>("mctypeidm");
            }
        }

        /// <summary>
        /// 仓位管理
        /// </summary>
        public static string PublicManStyM {
            get {
                return Data.GetValue<string>("mstypeidm");
            }
        }
    }
}
