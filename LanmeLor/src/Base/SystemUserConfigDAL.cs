/*
 * Reads and writes the application's system and business settings: syscon and SetTip configuration
 * rows, sysdata key/value entries, and price-tracking rows in xw_P_PriceOrderD. Most methods open
 * a DbHelper from GraspDbHelper.DbHelper, do one unit of work and dispose it before returning, so
 * calls share no connection or state. There are two kinds of access. Wrappers run a *Proc object
 * with an IHashObject of parameters and read its "returnValue". Other methods build SQL text
 * directly, passing caller strings through SqlText or SqlNumber before splicing them in.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor.Base
{
    /// <summary>
    /// 业务相关参数表
    /// </summary>
    public class SystemUserConfigDAL
    {

        /// <summary>
        /// Puts dbname under the "dbname" key of a new hash, runs GetVchConProc with it, and
        /// returns the table stored under "returnValue". The value is read before the using block
        /// disposes the connection.
        /// </summary>
        public DataTable GetVchCon(string dbname)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetVchConProc proc = new GetVchConProc();
                IHashObject param = new HashObject();
                param.Add("dbname", dbname);
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Returns syscon rows with number 3, ordered by ordid, and always leaves out [Order] 104.
        /// Version 3 also drops ordid 19, and any version other than 1 drops ordid 43. So version 3
        /// excludes 19, 43 and 104, version 2 excludes 43 and 104, and version 1 excludes only 104.
        /// </summary>
        public DataTable GetSysConfig(int version)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
               string sql ="select * from syscon where number=3 ";

                  if (version==3)//关闭ERP
                  {
                      sql += " and ordid <> 19 ";
                  }
                  if (version != 1)//进销存
                  {
                      sql += " and ordid <> 43 ";
                  }
                  sql += "and [Order] <> 104";

                 sql +=" order by ordid ";
                return dbHelper.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Versionno 1 gets every SetTip row, and any other value hides the 'unum' row. The query
        /// runs through the static GraspDbHelper.ExecuteSQL, so no DbHelper is opened here.
        /// </summary>
        public DataTable GetBubbleConfig(int versionno)
        {
            string strSQL = string.Empty;
            if (versionno==1)
            {
                strSQL = "select * from SetTip";
            }
            else
            {
                strSQL = "Select * FROM SetTip WHERE ValueName <> 'unum'";
            }
            return GraspDbHelper.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// Returns true only when the 'iniover' SubValue text is exactly "1". Text such as "0" or "
        /// 1" gives false.
        /// </summary>
        public Boolean GetInitOver()
        {
           string strSQL = "SELECT SubValue FROM dbo.sysdata WHERE SubName = 'iniover' ";
           using (DbHelper dbHelper = GraspDbHelper.DbHelper)
               {
                   DataRow dtValue = dbHelper.ExecuteFirstRowSQL(strSQL);

                   return (dtValue[0].ToString() == "1") ? true : false;
               }
            
        }
        /// <summary>
        /// 检测系统里是否有服务商品
        /// </summary>
        /// <returns></returns>
        public bool IsServicePtype()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Selects a constant because only the existence of a row matters; one non-deleted
                // ptype row with ptypetype 1 is enough for true.
                string sql = "select 1 from ptype where deleted=0 and  ptypetype=1";
                DataTable dt = dbHelper.ExecuteSQL(sql);
                return dt.Rows.Count == 0 ? false : true;
            }
        }

        /// <summary>
        /// 读取气泡参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetTipInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Hands the caller's hash straight to the procedure as its parameters and returns
                // the hash it leaves under "returnValue".
                GetTipInfoProc proc = new GetTipInfoProc();
                proc.Run(dbHelper, obj);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SaveSysData(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SaveSysDataProc proc = new SaveSysDataProc();
                proc.Run(dbHelper, obj);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public IHashObject CutDecimalProc(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CutDecimalProc proc = new CutDecimalProc();
                proc.Run(dbHelper, obj);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }


        /// <summary>
        /// Any values the procedure returns are ignored.
        /// </summary>
        public void SaveDecimal(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SaveDecimalProc proc = new SaveDecimalProc();
                proc.Run(dbHelper, obj);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input stays null, and concatenation writes it as nothing, giving
        /// ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a SQL integer literal from text parsed as a long with Integer style under the
        /// invariant culture, which allows surrounding white space and a sign. " 12" becomes "12".
        /// "1.5", "abc", null or a value outside the long range become the keyword NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }

        /// <summary>
        /// Sets Stats for the named SetTip row, and a non-numeric stats writes NULL. The finally
        /// block disposes the connection even when the statement throws.
        /// </summary>
        public void UpdateTipSetting(string valuename, string stats)
        {
            StringBuilder str = new StringBuilder();
            str.Append("update SetTip set [Stats] = " + SqlNumber(stats) + " where [ValueName] =  '" + SqlText(valuename) +"'");
            var db = GraspDbHelper.DbHelper;
            try
            {
                db.ExecuteNonQuerySQL(str.ToString());
            }
            finally
            {
                if (db != null) db.Dispose();
            }
            str.Clear();
        }
        //更新长时间气泡的显示时间Begin
        public void UpdateTipDisplayTime(string displayTime)
        {
            // One batch updates the ShowTipTime entry if it exists and inserts it otherwise, so
            // repeated calls keep a single row. The time is stored as quoted text and is not
            // checked to be a number.
            StringBuilder str = new StringBuilder();
            str.Append("if exists(select 1 from sysdata where subname = 'ShowTipTime')"
            + Environment.NewLine + "update sysdata set subvalue = '" + SqlText(displayTime) + "' where subname = 'ShowTipTime'"
            + Environment.NewLine + "else"
            + Environment.NewLine + "insert into sysdata(subname, subvalue, subcomment) values('ShowTipTime', '" + SqlText(displayTime) + "', '气泡提示的时间（秒）')");
            var db = GraspDbHelper.DbHelper;
            try
            {
                db.ExecuteNonQuerySQL(str.ToString());
            }
            finally
            {
                if (db != null) db.Dispose();
            }
            str.Clear();
        }
        //更新长时间气泡的显示时间End

        public void UpdateSysCon(string orderId, string stats)
        {
            StringBuilder str = new StringBuilder();
            string keyId = string.Empty;
            string prKey = string.Empty;
            string pricename = string.Empty;
            string ordId = string.Empty;
            // Sets Stats on the SysCon row matched by [order]. A non-integer orderId becomes NULL,
            // and comparing with NULL matches no row.
            str.Append("update SysCon set [Stats] = " + SqlNumber(stats) + " where [order] =  " + SqlNumber(orderId));
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.ExecuteNonQuerySQL(str.ToString());
            }
            str.Clear();
            // Only these four orders also drive an xw_P_PriceOrderD row. The test is on the raw
            // string, so "08" still updates SysCon order 8 above but skips this step.
            if (orderId == "8" || orderId == "9" || orderId == "47" || orderId == "48")
            {

                // Each order maps to its own KeyId, PRTypeId, OrdId and name. For example, orderId
                // "47" with stats "1" upserts KeyId '0002' with PRTypeId '0006', OrdId '2' and
                // IsUses 1.
                switch (orderId)
                {
                    case "8":
                        keyId = "0001";
                        prKey = "0005";
                        pricename = "客户进价价格跟踪";
                        ordId = "1";
                        break;
                    case "9":
                        keyId = "0003";
                        prKey = "0007";
                        pricename = "客户销售价格跟踪";
                        ordId = "3";
                        break;
                    case "47":
                        keyId = "0002";
                        prKey = "0006";
                        pricename = "客户进价折扣跟踪";
                        ordId = "2";
                        break;
                    case "48":
                        keyId = "0004";
                        prKey = "0008";
                        pricename = "客户销售折扣跟踪";
                        ordId = "4";
                        break;
                    default:
                        break;
                }
                // Updates the KeyId row if it is present and inserts it otherwise. MTypeId '0003'
                // and PPType 6 are the same in all four cases.
                str.Append(" IF EXISTS(SELECT 1 FROM xw_P_PriceOrderD WHERE KeyId = '" + keyId + "') ");
                str.Append(" UPDATE xw_P_PriceOrderD SET MTypeId= '0003', OrdId= '" + ordId + "', PPType= 6, PRTypeId= '" + prKey + "', IsUses= " + SqlNumber(stats) + ", PriceName= '" + pricename + "'  WHERE KeyId = '" + keyId + "'  ");
                str.Append(" else ");
                str.Append(" INSERT INTO xw_P_PriceOrderD (MTypeId, OrdId, PPType, PRTypeId, IsUses, PriceName, KeyId) VALUES ('0003', '" + ordId + "', 6, '" + prKey + "', " + SqlNumber(stats) + " , '" + pricename + "', '" + keyId + "') ");
                // This batch runs on a second connection, opened after the first one was disposed.
                var db = GraspDbHelper.DbHelper;
                try
                {
                    db.ExecuteNonQuerySQL(str.ToString());
                }
                finally
                {
                    if (db != null) db.Dispose();
                }

            }

        }

        public void SaveRetailMode(string retailMode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                StringBuilder str = new StringBuilder();
                // Upserts the 'BrLeo' sysdata entry with the value unquoted, so non-integer input
                // stores NULL.
                str.Append("if exists(select 1 from sysdata where subname = 'BrLeo')  update sysdata set subvalue = " + SqlNumber(retailMode) + " where subname = 'BrLeo'");
                str.Append("else ");
                str.Append(" insert into sysdata(subname, subvalue, subcomment) values('BrLeo', " + SqlNumber(retailMode) + ", '零售模式')");
                dbHelper.ExecuteNonQuerySQL(str.ToString());
            }
            
        }

        public int CheckDFloat(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CheckDFloatProc proc = new CheckDFloatProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }


        /// <summary>
        /// 查询参数配置
        /// </summary>
        /// <returns></returns>
        public DataTable GetParamConfig()
        {
            string strSQL = string.Empty;

            // Returns setting rows with NUMBER 100, sorted by [Order]. Like GetBubbleConfig, it
            // uses the static helper rather than an owned DbHelper.
            strSQL = "SELECT * FROM dbo.syscon WHERE NUMBER = 100 ORDER BY [Order]";
            return GraspDbHelper.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// 验证要启动要启用收款结算的单据是否满足既定的基础数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GatheringPtypeToBill(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GatheringPtypeToBillProc proc = new GatheringPtypeToBillProc();
                proc.Run(dbHelper, obj);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
       /// <summary>
       /// 验证是否存在与收款相关的单据
       /// </summary>
       /// <param name="param"></param>
       /// <returns></returns>
        public IHashObject CheckExistGatheringVch(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The result hash is read before the connection is released.
                ExistGatheringVchProc proc = new ExistGatheringVchProc();
                proc.Run(dbHelper,param);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
} 
