/*
 * Runs the service's database reads and writes against one ERP connection string, which
 * ConfigReader supplies when the object is built. Each public method opens its own DBHelper in a
 * using block. It builds SQL either as formatted text, with SqlText and SqlName escaping quotes
 * and brackets, or as stored procedure parameters, and turns the result into a JSON string, a
 * JObject, a bool or a plain string. Each method catches every exception and returns an empty
 * string, false or an error JObject, or does nothing. User IDs for mobile numbers live in
 * master..dingusers: CreateDDUserTable creates it, UpdateDDUserTable fills it and DeleteDDUsers
 * empties it.
 */
using ZenreRo.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Data;
using ZenreRo.Bean;
namespace ZenreRo.DAL
{
    class ClientDAL
    {
        /// <summary>
        /// Read once per ClientDAL instance, in the field initializer. A ConfigReader failure here
        /// is thrown from the constructor, not swallowed the way the methods' errors are.
        /// </summary>
        private string connectString = Util.ConfigReader.CreateInstance().GetERPDataBaseConnectionString();
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        public string ConnectString { get { return connectString; } }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote, so it's becomes it''s inside a '...' literal. A null
            // value stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 转义SQL方括号标识符
        /// </summary>
        private static string SqlName(string value)
        {
            // Doubles each closing bracket, so a]b becomes a]]b inside [...]. A null value stays
            // null.
            return value == null ? null : value.Replace("]", "]]");
        }


        /// <summary>
        /// 获取客户端GUID
        /// </summary>
        public string GetGUID()
        {
            string result = string.Empty;
            try
            {
                // Any failure while reading the config yields an empty string instead of an
                // exception.
                result = Util.ConfigReader.CreateInstance().GetConfigData().Guid;
            }
            catch
            {
                return string.Empty;
            }
            return result;
        }



        /// <summary>
        /// 在master下创建钉钉用户信息对照表
        /// </summary>
        public void CreateDDUserTable()
        {
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    // Creates the table in master only when no object named dingusers exists, so a
                    // second call does nothing. Because mobile is the primary key, each number
                    // maps to at most one userid.
                    db.ExecuteNonQuerySQL("IF NOT EXISTS (SELECT 1 FROM master..sysobjects WHERE name = 'dingusers') BEGIN CREATE TABLE master..dingusers (mobile VARCHAR(20), userid VARCHAR(30) constraint PK_dingusers primary key(mobile)) END");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 更新消息状态
        /// </summary>
        public void SetMsgStatus(int msgid, string dbname, int status, string statusinfo)
        {
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    // status and msgid are integers written straight into the text, statusinfo is
                    // quoted after escaping, and dbname is bracketed after escaping. For example,
                    // dbname ERP1, msgid 7, status 1 and statusinfo it's give UPDATE
                    // [ERP1]..DDMessageRecord SET SendSuccess = 1, comment = 'it''s' WHERE ID = 7.
                    // Errors are dropped silently.
                    db.ExecuteNonQuerySQL(string.Format("UPDATE [{0}]..DDMessageRecord SET SendSuccess = {1}, comment = '{2}' WHERE ID = {3}", SqlName(dbname), status.ToString(), SqlText(statusinfo), msgid.ToString()));
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// 更新钉钉用户ID表通过json
        /// </summary>
        public void UpdateDDUserTable(string listJson)
        {
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    // Expects a top-level object such as
                    // {"d1":{"userlist":[{"mobile":"m1","userid":"u1"}]}}. A different shape
                    // throws and ends the import silently.
                    JObject json = (JObject)JsonConvert.DeserializeObject(listJson);
                    // Each child is a property. element.First is its value, which is re-parsed as
                    // an object that must contain a userlist array.
                    foreach (JToken element in json.Children())
                    {
                        JObject subElement = (JObject)JsonConvert.DeserializeObject(element.First.ToString());
                        JArray list = (JArray)JsonConvert.DeserializeObject(subElement["userlist"].ToString());

                        // A mobile that is already present is skipped, so a changed userid is not
                        // written. Only clearing the table with DeleteDDUsers removes old pairs.
                        // An exception on any entry stops the loop at that point.
                        foreach (JObject userid in list)
                        {
                            db.ExecuteNonQuerySQL(string.Format("IF NOT EXISTS (SELECT userid FROM master..dingusers WHERE mobile = '{0}') INSERT INTO master..dingusers (mobile, userid) VALUES ('{0}' ,'{1}')", SqlText(userid["mobile"].ToString()), SqlText(userid["userid"].ToString())));
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 删除钉钉用户ID表
        /// </summary>
        public void DeleteDDUsers()
        {
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.ExecuteNonQuerySQL(string.Format("delete from master..dingusers"));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 根据手机号查用户ID
        /// </summary>
        public string GetDDUserIDByMobile(string mobile)
        {
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    // A null row yields an empty string, the same value returned on any error, so
                    // callers cannot tell a missing mobile from a failure.
                    DataRow row = db.ExecuteFirstRowSQL(string.Format("select userid from master..dingusers where mobile = '{0}'", SqlText(mobile)));
                    return row != null ? row["userid"].ToString() : string.Empty;
                }
            }
            catch 
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        public JObject Login(LOGIN_PARAMS login)
        {
            JObject result = new JObject();
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    DataTable dt = null;
                    // Only apptype HH runs a query. Any other value leaves dt null and gives state
                    // error. A null Apptype throws and also ends in error.
                    if (login.Apptype.Equals("HH"))
                    {
                        // Matches the employee by either full name or user code, then checks the
                        // password in loginuser. Both values are escaped, and Dbname is bracketed
                        // in both places.
                        dt = db.ExecuteSQL(string.Format("SELECT etypeid FROM [{0}].dbo.loginuser WHERE etypeid in (SELECT etypeid FROM [{0}].dbo.employee WHERE eFullName = '{1}' OR eUserCode = '{1}') AND password = '{2}'", SqlName(login.Dbname), SqlText(login.Erp_userid), SqlText(login.Erp_user_password)));
                    }
                    if (dt != null)
                    {
                        // Exactly one row gives ok with its etypeid. Zero rows, or two employees
                        // with the same name and password, both give dupli with an empty userid.
                        result.Add("state", (dt.Rows.Count == 1 ? "ok" : "dupli"));
                        result.Add("userid", (dt.Rows.Count == 1 ? dt.Rows[0]["etypeid"].ToString() : string.Empty));
                    }
                    else
                    {
                        result.Add("state", "error");
                        result.Add("userid", string.Empty);
                    }

                    return result;
                }
            }
            catch
            {
                result.Add("state", "error");
                result.Add("userid", string.Empty);

                return result;
            }
        }

        /// <summary>
        /// 验证登录状态
        /// </summary>
        public bool Check_Login(CHECK_LOGIN_PARAMS login)
        {
            bool result = false;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    DataRow row = null;
                    if (login.Apptype.Equals("HH"))
                    {
                        // Counts loginuser rows with this etypeid and password. Unlike Login, the
                        // database comes from Erp_dbname. An apptype other than HH leaves row null
                        // and the result false.
                        row = db.ExecuteFirstRowSQL(string.Format("SELECT COUNT(*) as count FROM [{0}].dbo.loginuser WHERE etypeid = '{1}' AND password = '{2}'", SqlName(login.Erp_dbname), SqlText(login.Erp_userid), SqlText(login.Erp_user_password)));
                    }
                    if (row != null)
                    {
                        // GetRowValue reads the count column and int.Parse converts it. Only a
                        // count of exactly 1 means logged in, and a parse failure falls into the
                        // catch and returns false.
                        result = int.Parse(GConvert.GetRowValue(row, "count")) == 1;
                    }
                }
            }
            catch
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// 验证是否服务器端上云标识
        /// </summary>
        public bool CheckCloudMode()
        {
            bool result = false;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    DataTable dt = null;
                    dt = db.ExecuteSQL(string.Format("select dogno from master..CloudIIs"));
                    if (dt != null)
                    {
                        // Any row in master..CloudIIs, whatever its dogno, means cloud mode. An
                        // empty table and a failed query both give false.
                        result = dt.Rows.Count > 0;
                    }
                }
            }
            catch
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// 获取ERP对象
        /// </summary>
        public string Get_ERPDB(JObject parameters)
        {
            string result = string.Empty;
            try
            {
                Bean.DDConfigData ddConfigData = Util.ConfigReader.CreateInstance().GetConfigData();
                using (DBHelper db = new DBHelper(connectString))
                {
                    DataTable dt = null;
                    // With no VDName configured, every database with GraspHHType 1 is listed. With
                    // one, only rows whose IISName equals it are listed. The join with
                    // sysdatabases drops entries whose dbname has no database on the server.
                    if (string.IsNullOrEmpty(ddConfigData.VDName))
                    {
                        dt = db.ExecuteSQL("SELECT  a.dbname ,a.fullname ,a.[order] ,a.[GraspHHVersion] FROM master.dbo.GraspcwZt a ,master.dbo.[sysdatabases] b WHERE a.dbname = b.[name] AND a.GraspHHType = 1");
                    }
                    else
                    {
                        dt = db.ExecuteSQL("SELECT  a.dbname ,a.fullname ,a.[order] ,a.[GraspHHVersion] FROM master.dbo.GraspcwZt a ,master.dbo.[sysdatabases] b WHERE a.dbname = b.[name] AND a.GraspHHType = 1 AND a.IISName = '" + SqlText(ddConfigData.VDName) + "'");
                    }
                    if (dt != null)
                    {
                        // Json.NET writes the table as a JSON array with one object per row, keyed
                        // by column name.
                        result = JsonConvert.SerializeObject(dt);
                        dt = null;
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Returns the GUID from the first row of master.dbo.DDingInfo. It returns an empty string
        /// when the table is empty or the query fails.
        /// </summary>
        public string CheckERPConfiged()
        {
            string result = string.Empty;
            try
            {
               
                using (DBHelper db = new DBHelper(connectString))
                {
                    DataRow row = db.ExecuteFirstRowSQL(string.Format("SELECT top 1 GUID FROM [master].[dbo].[DDingInfo]"));
                    if (row != null)
                    {
                        // A database NULL arrives as DBNull, not null, and its ToString is empty,
                        // so a NULL GUID also yields an empty string.
                        result = row["GUID"] == null ? string.Empty : row["GUID"].ToString();
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
            return result;
        }

 


        /// <summary>
        /// 获取所有主仓主库的名字
        /// </summary>
        public string Get_KTYPE(JObject parameters)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    // The first row is a fixed entry labelled 全部仓库 with an empty typeid. It is
                    // followed by the stocks that fn_GetKtypeTypeid returns for this operator,
                    // joined to Stock. parameters must contain dbname and operatorid, and a
                    // missing key throws and gives an empty string.
                    DataTable dt = db.ExecuteSQL(string.Format("SELECT '全部仓库' AS FullName,'' AS typeid UNION ALL SELECT st.kfullname FullName,st.ktypeid typeid FROM [{0}].dbo.fn_GetKtypeTypeid('{1}') a, [{0}].dbo.Stock st WHERE a.ktypeid = st.ktypeid", SqlName(parameters["dbname"].ToString()), SqlText(parameters["operatorid"].ToString())));
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
            return result;
        }


        /// <summary>
        /// 往来查询
        /// </summary>
        public string Web_ContactsQuery(WEB_CONTACTSQUERY_PARAMS param, out int returnValue)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.AddParameter("@OperatorID", param.Operatorid);
                    // A null Fullname is sent as an empty string; the other values are passed as
                    // given.
                    db.AddParameter("@fullname", param.Fullname == null ? string.Empty : param.Fullname);
                    db.AddParameter("@Qtype", param.Qtype);
                    // As an out parameter, returnValue must be set on every path, so both this
                    // line and the catch set it to 0 before the helper can overwrite it.
                    returnValue = 0;
                    // The procedure is named [dbname].dbo.Web_ContactsQuery, so the same procedure
                    // runs in whichever database the caller names. The helper fills returnValue
                    // and returns the result table.
                    DataTable dt = db.ExecuteProcedureReturnValueAndResult(string.Format("[{0}].dbo.Web_ContactsQuery", SqlName(param.Dbname)), out returnValue);
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                returnValue = 0;
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 利润表查询
        /// </summary>
        public string Web_IncomeStatement(WEB_INCOMESTATEMENT_PARAMS param, out int returnValue)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.AddParameter("@OperatorID", param.Operatorid);
                    db.AddParameter("@Qtype", param.Qtype);
                    returnValue = 0;
                    // Both an error and a procedure result of 0 leave returnValue at 0. A failure
                    // is visible only as an empty string.
                    DataTable dt = db.ExecuteProcedureReturnValueAndResult(string.Format("[{0}].dbo.Web_IncomeStatement", SqlName(param.Dbname)), out returnValue);
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                returnValue = 0;
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 收益表总计查询
        /// </summary>
        public string Web_IncomeStatementDetail(WEB_INCOMESTATEMENTDETAIL_PARAMS param, out int returnValue)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.AddParameter("@OperatorID", param.Operatorid);
                    db.AddParameter("@Qtype", param.Qtype);
                    // Sends the same two values as Web_IncomeStatement, plus @detailType.
                    db.AddParameter("@detailType", param.DetailType);
                    returnValue = 0;
                    DataTable dt = db.ExecuteProcedureReturnValueAndResult(string.Format("[{0}].dbo.Web_IncomeStatementDetail", SqlName(param.Dbname)), out returnValue);
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                returnValue = 0;
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 业务员销售排行榜
        /// </summary>
        public string Web_QuerySaleRanking(WEB_QUERYSALERANKING_PARAMS param, out int returnValue)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.AddParameter("@OperatorID", param.Operatorid);
                    db.AddParameter("@Date", param.Date);
                    db.AddParameter("@ParId", param.Parid);
                    // Paging is fixed at page 1 with a size of 5, and the caller cannot ask for
                    // another page.
                    db.AddParameter("@PageIndex", 1);
                    db.AddParameter("@PageSize", 5);
                    returnValue = 0;
                    DataTable dt = db.ExecuteProcedureReturnValueAndResult(string.Format("[{0}].dbo.Web_QuerySaleRanking", SqlName(param.Dbname)), out returnValue);
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                returnValue = 0;
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// 商品库存排行榜
        /// </summary>
        public string Web_Query_Goods_Stock_Rank(WEB_QUERY_GOODS_STOCK_RANK_PARAMS param, out int returnValue)
        {
            string result = string.Empty;
            try
            {
                using (DBHelper db = new DBHelper(connectString))
                {
                    db.AddParameter("@PTypeID", param.Ptypeid);
                    db.AddParameter("@KTypeID", param.Ktypeid);
                    db.AddParameter("@OperatorID", param.Operatorid);
                    db.AddParameter("@PageIndex", 1);
                    db.AddParameter("@PageSize", 5);
                    returnValue = 0;
                    // Uses the same fixed first page of 5 as Web_QuerySaleRanking, with the
                    // product, stock and operator IDs passed through.
                    DataTable dt = db.ExecuteProcedureReturnValueAndResult(string.Format("[{0}].dbo.Web_Query_Goods_Stock_Rank", SqlName(param.Dbname)), out returnValue);
                    if (dt != null)
                    {
                        result = JsonConvert.SerializeObject(dt);
                    }
                }
            }
            catch
            {
                returnValue = 0;
                return string.Empty;
            }
            return result;
        }

    }
}
