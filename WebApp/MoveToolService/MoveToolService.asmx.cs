/*
 * Serves the base-information move tool over SOAP. Each web method opens either the master
 * database named by the "Master" connection string, or one account's database by swapping dbName
 * into that string, and passes the work to MoveToolDAL or a DbHelper query. The Types table turns
 * the client's type name into a table, a key and column lists. These are pasted into the SQL text,
 * and an unknown name throws before any SQL is built. Tree reads start at the row keyed '00000'
 * and go down one level at a time by parid. Results go back as JSON strings, and status codes as
 * ints or strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web.Configuration;
using System.Web.Services;
using Galbenia.Web.Script;
using LanmeLor.Other;

namespace WebApp.MoveToolService
{
    /// <summary>
    /// 基本信息搬移工具的服务端（015 MoveTool 的 SOAP 服务），数据访问经 LanmeLor.Other.MoveToolDAL。
    /// 连接串 "Master" 指向账套库所在服务器的主库（GraspcwZt 所在库）；按账套访问时换成账套库。
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class MoveToolService : WebService
    {
        /// <summary>
        /// 基础资料类型：表、主键、树节点字段（列名同客户端所读），以及表格的列头与字段。
        /// </summary>
        private class BasicType
        {
            /// <summary>
            /// Headers and FieldNames are comma lists that pair up by position: 商品编号 goes with
            /// pUserCode, 商品全名 with pfullname and 下级数 with psonnum.
            /// </summary>
            public string Table, Key, Fields, Headers, FieldNames;
        }

        /// <summary>
        /// Keys are compared case-insensitively, so "ptype" and "PTYPE" both find the pType entry;
        /// the query methods concatenate the values straight into SQL text.
        /// </summary>
        private static readonly Dictionary<string, BasicType> Types = new Dictionary<string, BasicType>(StringComparer.OrdinalIgnoreCase)
        {
            { "pType", new BasicType { Table = "ptype", Key = "ptypeid", Fields = "ptypeid AS pTypeid, parid, leveal, psonnum, pfullname, pusercode AS pUserCode", Headers = "商品编号,商品全名,下级数", FieldNames = "pUserCode,pfullname,psonnum" } },
            { "bType", new BasicType { Table = "btype", Key = "btypeid", Fields = "btypeid AS bTypeid, parid, leveal, bsonnum, bfullname, busercode AS bUserCode", Headers = "单位编号,单位全名,下级数", FieldNames = "bUserCode,bfullname,bsonnum" } },
            { "Employee", new BasicType { Table = "employee", Key = "etypeid", Fields = "etypeid, parid, leveal, esonnum, efullname, eusercode AS eUserCode", Headers = "职员编号,职员全名,下级数", FieldNames = "eUserCode,efullname,esonnum" } },
        };

        private readonly MoveToolDAL dal = new MoveToolDAL();

        private static string MasterConnectionString
        {
            get { return WebConfigurationManager.ConnectionStrings["Master"].ConnectionString; }
        }

        /// <summary>
        /// 账套库的连接串：主库连接串换成 dbName 库。
        /// </summary>
        private static string ConnectionString(string dbName)
        {
            // SqlClient reads Database as a synonym of Initial Catalog, so removing the old key
            // first keeps the string from naming two databases; for Initial Catalog=master and
            // dbName acc01, the result keeps the server and credentials and names acc01.
            var builder = new DbConnectionStringBuilder { ConnectionString = MasterConnectionString };
            builder.Remove("Initial Catalog");
            builder["Database"] = dbName;
            return builder.ConnectionString;
        }

        /// <summary>
        /// Shared by the query methods: a null or unknown type throws ArgumentException, which the
        /// ASMX runtime returns to the caller as a SOAP fault.
        /// </summary>
        private static BasicType BasicTypeOf(string type)
        {
            BasicType basicType;
            if (type == null || !Types.TryGetValue(type, out basicType))
                throw new ArgumentException("未知的基础资料类型：" + type);
            return basicType;
        }

        private static string ToJson(object value)
        {
            return Galbenia.Web.Ajax.JavaScriptSerializer.CreateInstance().Serialize(value);
        }

        [WebMethod]
        public string GetBackUpPath()
        {
            // Reads the appSettings of the web.config under ~/MoveToolService; without a
            // BackUpPath key the indexer gives null and the call throws NullReferenceException.
            return WebConfigurationManager.OpenWebConfiguration("~/MoveToolService").AppSettings.Settings["BackUpPath"].Value;
        }

        /// <summary>
        /// 0 登录成功；1 用户名或密码错误；2 云账套的加密狗号不符。
        /// </summary>
        [WebMethod]
        public int Login(string etypeid, string pwd, string dogNo, string dbName)
        {
            // The cloud check runs first, against the master database, so a cloud account with a
            // wrong dog number gets 2 before its password is tried; only then is the account
            // database asked for the user.
            if (IsCloud(dbName) && dal.CloudLogin(MasterConnectionString, dogNo, dbName).Rows.Count == 0)
                return 2;
            return dal.Login(ConnectionString(dbName), etypeid, pwd).Rows.Count > 0 ? 0 : 1;
        }

        [WebMethod]
        public bool IsCloud(string dbName)
        {
            return dal.IsCloud(MasterConnectionString, dbName).Rows.Count > 0;
        }

        [WebMethod]
        public bool IsMainStore(string dbName)
        {
            return dal.IsMainStore(ConnectionString(dbName), dbName);
        }

        /// <summary>
        /// 服务器上的全部账套（name、database、order）。
        /// </summary>
        [WebMethod]
        public string QueryProfile(string dogno)
        {
            return ToJson(dal.QueryProfile(MasterConnectionString, string.Empty));
        }

        /// <summary>
        /// "true" 没有该账套，"false" 有。
        /// </summary>
        [WebMethod]
        public string ProfileValidate(string dbName)
        {
            using (DbHelper helper = new DbHelper(MasterConnectionString, true))
            {
                helper.AddParameter("@dbname", dbName ?? string.Empty);
                // bool.ToString gives "True" or "False", which is lowered for the client; a null
                // dbName is sent as an empty string.
                return (helper.ExecuteSQL("SELECT dbname FROM GraspcwZt WHERE dbname = @dbname").Rows.Count == 0).ToString().ToLower();
            }
        }

        [WebMethod]
        public string SelectNodesByParentID(string type, string typeid, string dbName)
        {
            BasicType t = BasicTypeOf(type);
            using (DbHelper helper = new DbHelper(ConnectionString(dbName), true))
            {
                helper.AddParameter("@parid", typeid ?? string.Empty);
                // Lists the children of typeid, leaving out deleted rows and the '00000' root that
                // SelectRootNode returns, sorted by key; a null typeid is sent as an empty string.
                return ToJson(helper.ExecuteSQL("SELECT " + t.Fields + " FROM " + t.Table + " WHERE parid = @parid AND deleted = 0 AND " + t.Key + " <> '00000' ORDER BY " + t.Key));
            }
        }

        [WebMethod]
        public string SelectRootNode(string type, string dbName)
        {
            BasicType t = BasicTypeOf(type);
            // The root is the single row keyed '00000', the same key that SelectNodesByParentID
            // leaves out of its child lists.
            return ToJson(dal.SelectRootNode(ConnectionString(dbName), "SELECT " + t.Fields + " FROM " + t.Table + " WHERE " + t.Key + " = '00000'"));
        }

        /// <summary>
        /// 表格列头；未知类型返回空串（客户端提示配置出错）。
        /// </summary>
        [WebMethod]
        public string GridColumnHeaders(string type, string dbName)
        {
            BasicType t;
            return type != null && Types.TryGetValue(type, out t) ? t.Headers : string.Empty;
        }

        [WebMethod]
        public string GridColumnFieldNames(string type, string dbName)
        {
            BasicType t;
            // Like GridColumnHeaders, it never throws, unlike BasicTypeOf.
            return type != null && Types.TryGetValue(type, out t) ? t.FieldNames : string.Empty;
        }

        /// <summary>
        /// 备份账套的基本信息（过程 D_BakupData）。
        /// </summary>
        [WebMethod]
        public int BakupData(string dbName, string filePath)
        {
            return dal.BakupData(ConnectionString(dbName), "CALL D_BakupData()");
        }

        /// <summary>
        /// 移动一个子树：moveType 为表名（PTYPE/BTYPE/EMPLOYEE），返回 "0" 成功，否则为错误信息。
        /// </summary>
        [WebMethod]
        public string MoveOneBasicNew(string moveType, string oldID, string oldParID, string newParID, string newLeveal, string newID, string dbName)
        {
            IHashObject param = new HashObject();
            // The key "dbname" carries moveType, the table name; the account database is chosen by
            // the connection string instead.
            param["dbname"] = moveType;
            param["oldid"] = oldID;
            param["oldparid"] = oldParID;
            param["newparid"] = newParID;
            param["newleveal"] = newLeveal;
            param["newid"] = newID;
            int ret = dal.MoveOneBasicNew(ConnectionString(dbName), param);
            // The DAL's codes are turned into text for the client: 0 becomes "0", -1 and -2 get
            // fixed messages, and any other code, say 5, gives 搬移失败：5.
            switch (ret)
            {
                case 0: return "0";
                case -1: return "被搬移的节点或目的节点不存在";
                case -2: return "不能搬移到自身或其下级节点";
                default: return "搬移失败：" + ret;
            }
        }
    }
}
