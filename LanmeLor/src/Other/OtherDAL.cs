/*
 * Gives the rest of the program one method per database task. Most public methods build a
 * stored-procedure wrapper, run it with the caller's IHashObject and read the result from its
 * ReturnValues. The rest build SQL text directly and run it through ExecuteSQL,
 * ExecuteSingleRowSQL, ExecuteScalerSQL or ExecuteNonQuerySQL. Every public method opens its own
 * DbHelper from GraspDbHelper in a using block, so no connection or state is kept between calls
 * and the methods need no call order among themselves. Caller strings put inside quoted SQL
 * literals pass through SqlText, and id lists pass through SqlIdList.
 */
using System;
using System.Linq;
using System.Text;
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor.Other
{
    public class OtherDAL
    {
        /// <summary>
        /// Doubles every single quote so the text can sit between the quotes of a SQL string
        /// literal; null becomes an empty string. Example: it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits and commas, in their original order, so the result can be placed in an
        /// IN (...) list; null gives an empty string. Example: "12, 7;x" becomes "12,7" because the
        /// space, semicolon and letter are dropped.
        /// </summary>
        private static string SqlIdList(string ids)
        {
            if (ids == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in ids)
            {
                if ((c >= '0' && c <= '9') || c == ',')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs the TradproLacc wrapper with the caller's parameters and returns the IHashObject
        /// stored under returnValue in its results.
        /// </summary>
        public IHashObject TradproLacc(IHashObject queryParam)
        {
            // The helper is disposed when the block ends, even when Run throws, so each call opens
            // and releases its own helper.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                TradproLaccProc cnt = new TradproLaccProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Lists vname for every VoucherType row whose VoucherTypeGroup equals the given text. A
        /// null group is sent as '', so it matches only rows whose group is an empty string, not
        /// rows where it is NULL.
        /// </summary>
        public DataTable SelectVoucherType(string VoucherTypeGroup)
        {
            string sql = @"SELECT vname FROM dbo.VoucherType WHERE VoucherTypeGroup ='" + SqlText(VoucherTypeGroup) + "'";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }

        /// <summary>
        /// Runs the month-close wrapper with a new, empty parameter object, so the procedure
        /// receives no caller input. Returns the wrapper's integer returnValue.
        /// </summary>
        public int AcMonthClose()
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                IHashObject parms = new HashObject();
                AcMonthCloseProc cnt = new AcMonthCloseProc();
                cnt.Run(db, parms);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Runs the month-close reversal wrapper with the caller's parameters and returns its
        /// integer returnValue.
        /// </summary>
        public int AcUnMonthClose(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                AcUnMonthCloseProc cnt = new AcUnMonthCloseProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Counts the FPeriod rows whose fyear equals the AcYearPeriod value held in sysdata with
        /// isMonthClose = 1, then adds one. Example: 3 matching rows give 4. If no sysdata row
        /// matches, the subquery yields NULL, fyear = NULL matches nothing, and the result is 1.
        /// More than one matching sysdata row makes SQL Server raise an error for the subquery.
        /// </summary>
        public int GetPeriodNum()
        {
            string sql = "SELECT COUNT(1) PeriodNum FROM dbo.FPeriod WHERE fyear = (SELECT subvalue FROM dbo.sysdata  WHERE subname = 'AcYearPeriod' AND isMonthClose = 1)";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataRow cnt = db.ExecuteSingleRowSQL(sql);
                // The code reads the column as periodnum while the alias is PeriodNum. DataRow
                // lookup falls back to a case-insensitive match, so the column is still found.
                // COUNT never returns NULL, so Parse always gets a number here.
                int PeriodNum = int.Parse(cnt["periodnum"].ToString()) + 1;
                return PeriodNum;
            }
        }

        /// <summary>
        /// Runs the DZTConfig save wrapper. No result is read back from the wrapper.
        /// </summary>
        public void SaveDZTConfig(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveDZTConfigProc cnt = new SaveDZTConfigProc();
                cnt.Run(db, queryParam);
            }
        }

        /// <summary>
        /// Runs the SetUpdateQty wrapper with the caller's parameters. Nothing is read back.
        /// </summary>
        public void SetUpdateQty(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SetUpdateQtyProc cnt = new SetUpdateQtyProc();
                cnt.Run(db, queryParam);
            }
        }

        /// <summary>
        /// Returns the DataTable stored under returnValue by the GetBaseRightPrice wrapper.
        /// </summary>
        public DataTable GetBaseRightPrice(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetBaseRightPriceProc cnt = new GetBaseRightPriceProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs the SetBaseRightPrice wrapper. Unlike GetBaseRightPrice, it reads no result back.
        /// </summary>
        public void SetBaseRightPrice(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SetBaseRightPriceProc cnt = new SetBaseRightPriceProc();
                cnt.Run(db, param);
            }
        }

        /// <summary>
        /// Returns the DataTable stored under returnValue by the export wrapper. Producing any
        /// Excel file is left to the caller.
        /// </summary>
        public DataTable ExportBillToExcel(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ExportBillToExcelProc cnt = new ExportBillToExcelProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// This method and the three that follow share one shape: run a wrapper with the caller's
        /// parameters and return its DataTable under returnValue. They differ only in which wrapper
        /// runs: query, manager, Dly and Ndx.
        /// </summary>
        public DataTable QryGetAndReturnProfits(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                QryGetAndReturnProfitsProc cnt = new QryGetAndReturnProfitsProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetAndReturnProfitsManager(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetAndReturnProfitsManagerProc cnt = new GetAndReturnProfitsManagerProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable LoadGetAndReturnProfitsDly(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadGetAndReturnProfitsDlyProc cnt = new LoadGetAndReturnProfitsDlyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable LoadGetAndReturnProfitsNdx(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadGetAndReturnProfitsNdxProc cnt = new LoadGetAndReturnProfitsNdxProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Unlike its neighbours, returns the wrapper's whole ReturnValues object rather than its
        /// returnValue entry, so callers see every value the check produced.
        /// </summary>
        public IHashObject CheckProfitsSave(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerEditCheckSave cnt = new RoyaltySchemeManagerEditCheckSave();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues;
            }
        }
        /// <summary>
        /// Runs the Ndx save wrapper and returns the IHashObject under returnValue. Because null is
        /// passed as the fallback, it returns null when that entry is absent.
        /// </summary>
        public IHashObject SaveProfitsHead(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveGetAndReturnProfitsNdxProc cnt = new SaveGetAndReturnProfitsNdxProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue",null);
            }
        }

        /// <summary>
        /// Runs the Dly save wrapper and returns its integer returnValue, or 0 when the wrapper set
        /// none.
        /// </summary>
        public int SaveProfits(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveGetAndReturnProfitsDlyProc cnt = new SaveGetAndReturnProfitsDlyProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<int>("returnValue",0);
            }
        }
        /// <summary>
        /// Same shape as SaveProfits with the Other save wrapper. Returns 0 when returnValue is
        /// absent.
        /// </summary>
        public int SaveGetAndReturnProfitsOther(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveGetAndReturnProfitsOtherProc cnt = new SaveGetAndReturnProfitsOtherProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }

        /// <summary>
        /// Returns the IHashObject under returnValue, or null when the wrapper set none.
        /// </summary>
        public IHashObject SetGetAndReturnProfits(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SetGetAndReturnProfitsProc cnt = new SetGetAndReturnProfitsProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue",null);
            }
        }

        /// <summary>
        /// Deletes every GetAndReturnProfits row of the voucher. vchcode is an int, so it is
        /// formatted as a bare number without quotes. The scalar result of the statement is
        /// discarded.
        /// </summary>
        public void BeforeSaveProfits(int vchcode)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat(@"Delete from GetAndReturnProfits where VchCode = {0} ", vchcode);

                db.ExecuteScalerSQL(sql.ToString());
            }
        }

        /// <summary>
        /// Returns true when no GetAndReturnProfitsNdx row has this vchcode, and false when at
        /// least one does. This is the inverse of an existence check.
        /// </summary>
        public bool IsProfitsDeleted(string vchcode)
        {
            string sql = @"SELECT 1 FROM GetAndReturnProfitsNdx WHERE vchcode = '" + SqlText(vchcode) + "'";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                if (cnt.Rows.Count > 0)
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Reports whether a profit scheme may be run. It returns -1 when the header row is absent,
        /// -2 when DlyProfit or DlyProfitbak holds rows whose fvchcode joins to the header, and 0
        /// otherwise. The later checks join through the header row, so they can only match after
        /// the first check has found it.
        /// </summary>
        public int IsProfitsCanDo(string vchcode)
        {
            
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = @"SELECT 1 FROM GetAndReturnProfitsNdx WHERE vchcode = '" + SqlText(vchcode) + "'";
                DataTable cnt = db.ExecuteSQL(sql);
                if (cnt.Rows.Count <= 0)
                {
                    return -1; //已删除无法执行
                }

                // Any joined row ends the method with -2 before the backup table is read.
                string dlySql = string.Format(@"SELECT 1 FROM GetAndReturnProfitsNdx g,DlyProfit d WHERE g.vchcode = '{0}' and g.vchcode = d.fvchcode",SqlText(vchcode));
                DataTable dlyRows = db.ExecuteSQL(dlySql);
                if (dlyRows.Rows.Count > 0)//已经执行过
                {
                    return -2;
                }

                // The backup table is checked with the same join, so matching rows in either table
                // give -2.
                string bakSql = string.Format(@"SELECT 1 FROM GetAndReturnProfitsNdx g,DlyProfitbak d WHERE g.vchcode = '{0}' and g.vchcode = d.fvchcode", SqlText(vchcode));
                DataTable bakRows = db.ExecuteSQL(bakSql);
                if (bakRows.Rows.Count > 0)//已经执行过
                {
                    return -2;
                }
                
   
            }
            // Reached only when the header exists and neither table has rows linked to it.
            return 0;
        }

        /// <summary>
        /// Selects from ProfitsBtype when table is exactly "b", and from ProfitsPtype for any other
        /// value, null included. Rows for the voucher come back ordered by dlyorder. Example: table
        /// "B" selects ProfitsPtype, because the C# comparison is case-sensitive.
        /// </summary>
        public DataTable GetProfitsType(int vchcode,string table)
        {
            string sql = string.Format(@"SELECT * FROM {0} WHERE vchcode = {1} order by dlyorder", (table == "b") ? "ProfitsBtype" : "ProfitsPtype",vchcode);

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt; 
            }
        }

        /// <summary>
        /// Returns the IHashObject under returnValue from the login-limit save wrapper.
        /// </summary>
        public IHashObject SaveUserLoginLimit(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveUserLoginLimitProc cnt = new SaveUserLoginLimitProc();
                cnt.Run(db, queryParam);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Runs the SaveBackupMore wrapper with the caller's parameters. Nothing is returned.
        /// </summary>
        public void SaveBackupMore(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveBackupMoreProc cnt = new SaveBackupMoreProc();
                cnt.Run(db, queryParam);
            }

        }
        /// <summary>
        /// Returns etypeid, full name and Tel for each employee that has a loginuser row, leaving
        /// out etypeid '00000'. The inner join returns an employee once for each matching loginuser
        /// row.
        /// </summary>
        public DataTable GetDDEtype()
        {
            string sql =
                    @"SELECT l.etypeid,e.efullname,e.Tel FROM dbo.loginuser l,dbo.employee e WHERE l.etypeid = e.etypeid AND l.etypeid <> '00000'";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }

        //发送日记记录

        public void SaveDDMessageRecord(IHashObject obj)
        {
            // Inserts one DDMessageRecord row with SendSuccess set to 0. The keys map to columns
            // as follows: id (default 0) to ID, message to SendMessage, sendid to SendType, tel to
            // Sendeusercode and fullname to Sendefullname. SendTime is DateTime.Now turned into
            // text by string.Format under the current culture and placed in quotes for the server
            // to convert. The ID comes from the caller; GetDDMessageID only reports the current
            // maximum.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql1 =
                        string.Format(
                                      @"INSERT INTO dbo.DDMessageRecord( ID ,SendMessage ,SendTime ,SendType ,Sendeusercode ,Sendefullname ,SendSuccess)VALUES ({0},'{1}','{2}','{3}','{4}','{5}',0)",
                                      obj.GetValue<int>("id",0),SqlText(obj.GetValue<string>("message","")),DateTime.Now, SqlText(obj.GetValue<string>("sendid","")),
                                      SqlText(obj.GetValue<string>("tel", "")), SqlText(obj.GetValue<string>("fullname", "")));
                db.ExecuteNonQuerySQL(sql1);
            }
        }

        //获取发送记录id
        public int GetDDMessageID()
        {
            // Returns the largest ID in DDMessageRecord, or 0 when the table is empty, because
            // ISNULL replaces the NULL that MAX gives. Example: IDs 1, 2 and 5 give 5.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql =
                        "SELECT ISNULL(MAX(ID),0)ID FROM DDMessageRecord";
                DataRow row = db.ExecuteSingleRowSQL(sql);
                return  int.Parse(row["ID"].ToString());
            }
        }

        /// <summary>
        /// A mode of "Manual" keeps rows with SendType = 0. Any other mode, null included, keeps
        /// SendType &lt;&gt; 0, so rows with a NULL SendType appear in neither list. The highest
        /// IDs come first.
        /// </summary>
        public DataTable GetSendHistory(string mode)
        {
            string sql = string.Format(
                          "select ID,Sendeusercode,Sendefullname,SendTime,SendType,SendMessage, SendSuccess,Comment from DDMessageRecord WHERE 1 = 1 {0} ORDER BY ID DESC", mode == "Manual"
                                                                                           ? " and SendType = 0"
                                                                                           : " and SendType <> 0");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }
        //删除
        public int DeleteSendHistory(string deletedate, string mode)
        {
            // Deletes records of the chosen mode whose SendTime, cut by style 20 and VARCHAR(10)
            // to yyyy-mm-dd text, sorts before deletedate. The comparison is between strings, so
            // deletedate must use the same yyyy-mm-dd form. Records on that day itself are kept
            // because the test is strict. Returns the number of rows removed.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format("DELETE FROM dbo.DDMessageRecord WHERE CONVERT(VARCHAR(10),SendTime,20) < '{0}' {1}",SqlText(deletedate),mode == "Manual"
                                                                                           ? " and SendType = 0"
                                                                                           : " and SendType <> 0");
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Reads every DDMessageSet row. string.Format has no placeholders here and returns the
        /// text as is.
        /// </summary>
        public DataTable LoadDDMessageSet()
        {
            string sql = string.Format(@"SELECT ID,IsSet,SendType,SendTypeEx,SetName,SetMessage,DefMessage FROM dbo.DDMessageSet");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }

        /// <summary>
        /// Updates IsSet and SetMessage of the row with this ID. Returns the affected row count,
        /// which is 0 when no row has that ID.
        /// </summary>
        public int SaveDDMessageSet(int isSet, string setMessage,int ID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format(@"update DDMessageSet set IsSet = {0} ,SetMessage = '{1}'  where ID = {2}", isSet, SqlText(setMessage), ID);
                return db.ExecuteNonQuerySQL(sql);
            }
           
        }

        /// <summary>
        /// Returns the DataTable that the DD send wrapper stores under returnValue.
        /// </summary>
        public DataTable DDSendMessage(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DDSendMessageProc cnt = new DDSendMessageProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Same shape as DDSendMessage, using the WX send wrapper.
        /// </summary>
        public DataTable WXSendMessage(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                WXSendMessageProc cnt = new WXSendMessageProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Reads the WxTemplateSet rows other than those with ID 2, 3 or 4.
        /// </summary>
        public DataTable LoadWxMessageSet()
        {
            string sql = string.Format(@"SELECT ID,IsSet,SendType,SendTypeEx,SetName,TemplateId,SetMessage,TemplateMessage FROM dbo.WxTemplateSet where ID not in (2,3,4)");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }

        /// <summary>
        /// Reads setmessage, templateid and templatemessage from data, each through SqlText, and
        /// writes them with isSet to the row with this ID. Returns the affected row count.
        /// </summary>
        public int SaveWxMessageSet(int isSet, IHashObject data, int ID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format(@"update WxTemplateSet set IsSet = {0} ,SetMessage = '{1}',TemplateId='{2}',TemplateMessage='{3}'  where ID = {4}", isSet, SqlText(data.GetValue<string>("setmessage")),SqlText(data.GetValue<string>("templateid")), SqlText(data.GetValue<string>("templatemessage")), ID);
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Each of the three birthday methods, for DD, Wx and SMS, runs its own wrapper and returns
        /// the IHashObject under returnValue.
        /// </summary>
        public IHashObject SendDDVipBirthDay(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SendDDVipBirthDayProc cnt = new SendDDVipBirthDayProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject SendWxVipBirthDay(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SendWxVipBirthDayProc cnt = new SendWxVipBirthDayProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject SendSMSVipBirthDay(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SendSMSVipBirthDayProc cnt = new SendSMSVipBirthDayProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Runs the product-cost check wrapper and returns the IHashObject under returnValue.
        /// </summary>
        public IHashObject CheckProdCostBeforeSave(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                CheckProdCostProc cnt = new CheckProdCostProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Runs the AddBusinessColumn wrapper and returns its integer returnValue.
        /// </summary>
        public int AddBusinessColumn(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                AddBusinessColumn cnt = new AddBusinessColumn();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Deletes the BS_BusinessColumnInfo rows that match the type, grid and shown name. The
        /// parameter order differs from the placeholder order: gridName fills {1} and showName
        /// fills {2}.
        /// </summary>
        public void DelBusinessColumn(int Vchtype, string showName, string gridName)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format("DELETE BS_BusinessColumnInfo WHERE Vchtype = {0} AND GridName = '{1}' AND ShowName='{2}' ", Vchtype, SqlText(gridName),SqlText(showName));
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Narrows the filter step by step. A null or empty gridName filters on Vchtype only and
        /// ignores showName. A grid name without showName adds GridName, and both together add
        /// ShowName as well. Example: gridName "" with showName "X" returns every row of that
        /// Vchtype.
        /// </summary>
        public DataTable QueryBusinessColumn(int Vchtype, string gridName, string showName)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql;
                if (string.IsNullOrEmpty(gridName))
                {
                    sql  = (string.Format("select * from BS_BusinessColumnInfo WHERE Vchtype = {0}", Vchtype));
                }
                else if (string.IsNullOrEmpty(showName))
                {
                    sql = (string.Format("select * from BS_BusinessColumnInfo WHERE Vchtype = {0} AND GridName = '{1}'", Vchtype, SqlText(gridName)));
                }
                else
                {
                    sql = (string.Format("select * from BS_BusinessColumnInfo WHERE Vchtype = {0} AND GridName = '{1}' AND ShowName='{2}'", Vchtype, SqlText(gridName), SqlText(showName)));
                }
                return db.ExecuteSQL(sql);
            }
        }        

        public Double GetPtypePriceLow(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetPtypePriceLow cnt = new GetPtypePriceLow();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                return obj.GetValue<Double>("@recprice", 0);
            }
        }

        public Double GetPtypePriceNew(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetPtypePriceNew cnt = new GetPtypePriceNew();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                return obj.GetValue<Double>("@recprice", 0);
            }
        }

        public Double GetPtypeSale(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetPtypeSale cnt = new GetPtypeSale();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                return obj.GetValue<Double>("@nqty", 0);
            }
        }

        public Double GetOrderStock(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetOrderStock cnt = new GetOrderStock();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                return obj.GetValue<Double>("@qty", 0);
            }
        }

        public Double GetGoodsStock(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetGoodsStock cnt = new GetGoodsStock();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                return obj.GetValue<Double>("@qty", 0);
            }
        }

        public Double GetEtypeApAr(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetEtypeApAr cnt = new GetEtypeApAr();
                cnt.Run(db, param);
                IHashObject obj = cnt.ReturnValues.GetValue<IHashObject>("returnValue");
                
                return obj.GetValue<Double>("@ntotal", 0);
            }
        }

        /// <summary>
        /// Reads SMSTemplateSet rows except IDs 2, 3 and 4, the same exclusion that
        /// LoadWxMessageSet uses.
        /// </summary>
        public DataTable LoadSMSTemplateSet()
        {
            string sql = string.Format(@"SELECT ID,IsSet,SendType,SendTypeEx,SetName,SetMessage,DefMessage FROM dbo.SMSTemplateSet where ID not in (2,3,4)");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }

        /// <summary>
        /// Same update as SaveDDMessageSet, applied to SMSTemplateSet. Returns the affected row
        /// count.
        /// </summary>
        public int SaveSMSTemplateSet(int isSet, string setMessage, int ID)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format(@"update SMSTemplateSet set IsSet = {0} ,SetMessage = '{1}'  where ID = {2}", isSet, SqlText(setMessage), ID);
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Runs the SMS record save wrapper and returns the IHashObject under returnValue.
        /// </summary>
        public IHashObject SaveSMSRecord(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveSMSRecordProc cnt = new SaveSMSRecordProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Runs the P_HH_GetSmSContact wrapper and returns its DataTable.
        /// </summary>
        public DataTable GetSmSContact(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                P_HH_GetSmSContactProc cnt = new P_HH_GetSmSContactProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Writes a send result into SMSRecord rows: code into SendSuccess, msg into ReturnMsg,
        /// sendno into SendNo, and the server clock from GETDATE() into SendTime. ids passes
        /// through SqlIdList before it enters the IN list, so only its digits and commas reach the
        /// statement. Example: "5, 6" becomes "5,6".
        /// </summary>
        public void UpdateSMSRecord(string ids, int code, string msg,string sendno)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format(@"Update dbo.SMSRecord set SendSuccess={0}, ReturnMsg='{1}' ,SendNo='{2}' ,SendTime = GETDATE()  where ID in ({3}-1)", code, SqlText(msg),SqlText(sendno),SqlIdList(ids));
                db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Uses the same mode filter as GetSendHistory, on SMSRecord, and adds an IsSendSuccess
        /// text column. SendSuccess = 1 gives the success text; any other value, NULL included,
        /// gives the failure text.
        /// </summary>
        public DataTable GetSMSSendHistory(string mode)
        {
            string sql = string.Format(
                          "select * ,(case when SendSuccess=1 then '发送成功' else '发送失败' end) IsSendSuccess  from SMSRecord WHERE 1 = 1 {0} ORDER BY ID DESC", mode == "Manual"
                                                                                           ? " and SendType = 0"
                                                                                           : " and SendType <> 0");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DataTable cnt = db.ExecuteSQL(sql);
                return cnt;
            }
        }
        //删除
        public int DeleteSMSSendHistory(string deletedate, string mode)
        {
            // Applies the same date and mode rules as DeleteSendHistory to SMSRecord. Returns the
            // number of rows removed.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                string sql = string.Format("DELETE FROM dbo.SMSRecord WHERE CONVERT(VARCHAR(10),SendTime,20) < '{0}' {1}", SqlText(deletedate), mode == "Manual"
                                                                                           ? " and SendType = 0"
                                                                                           : " and SendType <> 0");
                return db.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Returns the DataTable that the SMS send wrapper stores under returnValue.
        /// </summary>
        public DataTable SMSSendMessage(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SMSSendMessageProc cnt = new SMSSendMessageProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs the checkdeleteinfo wrapper and returns its DataTable.
        /// </summary>
        public DataTable checkdeleteinfo(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                checkdeleteinfoProc cnt = new checkdeleteinfoProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs the Erp_ErrDownBill wrapper and returns the IHashObject under returnValue.
        /// </summary>
        public IHashObject Erp_ErrDownBill(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                Erp_ErrDownBillProc cnt = new Erp_ErrDownBillProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        public DataTable GetOrderStocks(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetOrderStocksProc cnt = new GetOrderStocksProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// Runs the OriginalBill wrapper and returns its DataTable.
        /// </summary>
        public DataTable OriginalBill(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                OriginalBillProc cnt = new OriginalBillProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// This method and the Erp insert, existence and delete methods below all run their wrapper
        /// and return its integer returnValue unchanged.
        /// </summary>
        public int ErpBakdly(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpBakdlyProc cnt = new ErpBakdlyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int ErpInsertDlyNdx(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpInsertDlyNdxProc cnt = new ErpInsertDlyNdxProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int ErpInsertBakdly(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpInsertBakdlyProc cnt = new ErpInsertBakdlyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int ErpInsertSnBakdly(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpInsertSnBakdlyProc cnt = new ErpInsertSnBakdlyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int ErpbillExsit(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpbillExsitProc cnt = new ErpbillExsitProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int Erpdeletebill(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpdeletebillProc cnt = new ErpdeletebillProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// Runs the InsertStockQty wrapper and returns its integer returnValue.
        /// </summary>
        public int InsertStockQty(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                InsertStockQtyProc cnt = new InsertStockQtyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Runs the ErpGetStcokQty wrapper and returns the DataTable under returnValue.
        /// </summary>
        public DataTable ErpGetStcokQty(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpGetStcokQtyProc cnt = new ErpGetStcokQtyProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs the ErpGetdlybak wrapper and returns its DataTable.
        /// </summary>
        public DataTable ErpGetdlybak(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpGetdlybak cnt = new ErpGetdlybak();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs the ErpCheckerpdata wrapper and returns its integer returnValue.
        /// </summary>
        public int ErpCheckerpdata(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ErpCheckerpdataProc cnt = new ErpCheckerpdataProc();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Runs the same xw_rwfieldconfig wrapper as Wfieldconfig but reads returnValue as a
        /// DataTable. The two methods differ only in the result type they read.
        /// </summary>
        public DataTable Rfieldconfig(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                xw_rwfieldconfig cnt = new xw_rwfieldconfig();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// Runs the same wrapper as Rfieldconfig but reads returnValue as an int.
        /// </summary>
        public int Wfieldconfig(IHashObject param)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                xw_rwfieldconfig cnt = new xw_rwfieldconfig();
                cnt.Run(db, param);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
