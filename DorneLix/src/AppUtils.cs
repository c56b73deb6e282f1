using System;
using System.Configuration;
using System.Data;
using System.Web;
using Galbenia.DorneLix.Script;
using Galbenia.Web.Script;
using LanmeLor;

namespace DorneLix
{
    /// <summary>
    /// Server helpers of the services: connections of the account set and of master, the current user's rights and
    /// base-information lookups.
    /// </summary>
    public static class AppUtils
    {
        /// <summary>
        /// The value of the online switch (appSettings) that means the web edition is in use.
        /// </summary>
        public const string WEBOL = "1";

        /// <summary>
        /// The database named in the master connection string ("Master" in web.config).
        /// </summary>
        public static string DefaultDatabase
        {
            get { return new System.Data.Common.DbConnectionStringBuilder { ConnectionString = MasterConnectionString }["Database"] as string; }
        }

        public static string MasterConnectionString
        {
            get { return LoadMasterConnectionString(); }
        }

        public static string LoadMasterConnectionString()
        {
            return ConfigurationManager.ConnectionStrings["Master"].ConnectionString;
        }

        /// <summary>
        /// Whether the session is the system manager's (who works on no account set).
        /// </summary>
        public static bool IsManager
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context != null && context.Session != null && true.Equals(context.Session["IsManager"]);
            }
        }

        /// <summary>
        /// A helper on the account set of the session (master outside a request or before a database is chosen).
        /// </summary>
        public static DbHelper CreateDbHelper()
        {
            HttpContext context = HttpContext.Current;
            string connectionString = context != null && context.Session != null ? context.Session["connectionString"] as string : null;
            return string.IsNullOrEmpty(connectionString) ? GraspDbHelper.DbHelper : new DbHelper(connectionString, true);
        }

        public static DbHelper CreateMasterDbHelper()
        {
            return new DbHelper(MasterConnectionString, true);
        }

        /// <summary>
        /// A helper on the account set that serves the WeChat public account of the user name.
        /// </summary>
        public static DbHelper CreateWxPubliceDbHelperFormUserName(string userName, out string user)
        {
            user = userName;
            return CreateDbHelper();
        }

        /// <summary>
        /// A helper on the account set that issued the WeChat member card, and the user name of its public account
        /// (the account set serves one public account; "" when the card is not bound here).
        /// </summary>
        public static DbHelper CreateWxPubliceDbHelperFormCardId(string cardId, out string user)
        {
            DbHelper db = CreateDbHelper();
            db.AddParameter("@cardid", cardId);
            user = Convert.ToString(db.ExecuteScalerSQL("SELECT username FROM WxPublicDB WHERE EXISTS (SELECT 1 FROM WxPublicCardBind WHERE CardID = @cardid)"));
            return db;
        }

        /// <summary>
        /// Creates a member card (P_hh_CreateVipCard) from the card model; answers the procedure's values.
        /// </summary>
        public static IHashObject CreateVipCard(IHashObject model, DbHelper db)
        {
            CreateVipCard proc = new CreateVipCard();
            proc.Run(db, model);
            return proc.ReturnValues.GetValue<IHashObject>(Proc.Str_ReturnValue);
        }

        /// <summary>
        /// Decodes the hidden texts of the code. Their key is not part of this program, so they stay hidden.
        /// </summary>
        public static string HHComDecrypt(string text)
        {
            throw new NotSupportedException("hidden text");
        }

        /// <summary>
        /// The columns of a base-information group that the current user may not see (comma-separated).
        /// </summary>
        public static string GetUserDisallowFields(string groupName)
        {
            using (DbHelper db = CreateDbHelper())
            {
                db.AddParameter("@etypeid", UserInfo.UserID ?? string.Empty);
                db.AddParameter("@groupname", groupName);
                return Convert.ToString(db.ExecuteScalerSQL("SELECT fields FROM XW_UserDisallowFields WHERE etypeid = @etypeid AND groupname = @groupname"));
            }
        }

        /// <summary>
        /// The cached row of a base information by its id (an empty row where there is none).
        /// </summary>
        public static IHashObject GetBaseInfoCache(string dataName, string typeId)
        {
            XWBaseInfoCache cache = XWProfileCache.Current.GetBaseInfoCache(dataName);
            IHashObject record = cache == null ? null : cache.GetRecord(typeId);
            return record ?? new HashObject();
        }

        /// <summary>
        /// The named fields of the cached row of a base information.
        /// </summary>
        public static IHashObject GetBaseInfoCacheData(string dataName, string typeId, params string[] fields)
        {
            IHashObject record = GetBaseInfoCache(dataName, typeId);
            IHashObject data = new HashObject();
            foreach (string field in fields)
            {
                data[field] = record.GetValue<object>(field, null);
            }
            return data;
        }

        public static IHashObject ConvertHashFromRow(DataRow row)
        {
            IHashObject hash = new HashObject();
            foreach (DataColumn column in row.Table.Columns)
            {
                hash[column.ColumnName] = row[column];
            }
            return hash;
        }

        /// <summary>
        /// One entry per row: the key column's value (in lower case) to the value column's value.
        /// </summary>
        public static IHashObject ConvertToHashObject(IHashObjectList rows, string keyField, string valueField)
        {
            IHashObject hash = new HashObject();
            for (int i = 0; i < rows.Count; i++)
            {
                hash[rows[i].GetValue<string>(keyField, string.Empty).ToLowerInvariant()] = rows[i].GetValue<object>(valueField, null);
            }
            return hash;
        }

        public static void CheckError(bool error, string message)
        {
            if (error)
            {
                throw new MessageException(message);
            }
        }

        private static IHashObject InputSettings()
        {
            using (DbHelper db = CreateDbHelper())
            {
                db.AddParameter("@etypeid", UserInfo.UserID ?? string.Empty);
                return db.SelectFirstRow("SELECT IsCheck, BeginDate, EndDate, IsHandDate, isnotauty FROM XW_InputSetting WHERE ETypeid = @etypeid") ?? new HashObject();
            }
        }

        public static string GetBeginDate()
        {
            return InputSettings().GetValue<string>("BeginDate", string.Empty);
        }

        public static string GetEndDate()
        {
            return InputSettings().GetValue<string>("EndDate", string.Empty);
        }

        public static bool IsSaveData()
        {
            return InputSettings().GetValue<int>("IsCheck", 0) != 0;
        }

        public static bool IsHandDate()
        {
            return InputSettings().GetValue<int>("IsHandDate", 0) != 0;
        }

        public static bool IsNotAuty()
        {
            return InputSettings().GetValue<int>("isnotauty", 0) != 0;
        }

        public static void SavaData(IHashObject appConfig)
        {
            AppDAL.SavaData(appConfig);
        }
    }
}
