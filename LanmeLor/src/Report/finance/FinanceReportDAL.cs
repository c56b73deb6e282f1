/*
 * Finance report queries. Most methods hand the query hash to one procedure class and return its
 * "returnValue" table. SetAccounts returns a hash instead, and the two year lookups run plain SQL.
 * Each method opens and disposes its own DbHelper.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor.Report.finance
{
    public class FinanceReportDAL
    {
        /// <summary>
        /// 试算平衡表（按会计年）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBalance(IHashObject queryParam)
        {
            using (DbHelper myDb = GraspDbHelper.DbHelper)
            {
                // The trial-balance table comes straight from GetBalanceProc; no filtering or
                // shaping happens here.
                GetBalanceProc proc = new GetBalanceProc();
                proc.Run(myDb, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


        /// <summary>
        /// 查询总分类账信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetChiefSortAccount(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ChiefSortAccountProc builds the table from the query hash, and it is returned as
                // is.
                ChiefSortAccountProc proc = new ChiefSortAccountProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 查询明细账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetFtypeInfo(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetFtypeInfoProc proc = new GetFtypeInfoProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


        /// <summary>
        /// 查询备查账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSubsidiaryLedger(IHashObject queryParam)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                SubsidiaryLedgerProc proc = new SubsidiaryLedgerProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }


        /// <summary>
        /// 清除账套
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SetAccounts(IHashObject queryParam)
        {
            // Unlike the report methods, this returns a hash (the "returnValue" of
            // SetAccountsProc), not a table.
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                SetAccountsProc proc = new SetAccountsProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 检查没有总账科目对明细科目
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CheckNoTotalFtype(IHashObject queryParam)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the result table of CheckNoTotalFtypeIDProc unchanged.
                CheckNoTotalFtypeIDProc proc = new CheckNoTotalFtypeIDProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 查询多栏账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable ColumnarAccount(IHashObject queryParam)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                ColumnarAccountProc proc = new ColumnarAccountProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }            
        }

        /// <summary>
        /// 查询年结账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable AccountYearDec(IHashObject queryParam)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                AccountYearDecProc proc = new AccountYearDecProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 查询日记账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable AccountFtypeDayReport(IHashObject queryParam)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                AccountFtypeDayReportProc proc = new AccountFtypeDayReportProc();
                proc.Run(myDbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 获取会计年度
        /// </summary>
        /// <returns></returns>
        public DataTable GetYear()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // One row per fiscal year found in FPeriod, newest first; an empty FPeriod gives
                // an empty table.
                return helper.ExecuteSQL("SELECT FYear FROM dbo.FPeriod GROUP BY FYear ORDER BY FYear DESC");
            }
        }

        /// <summary>
        /// 从销售清单，统计表获取年份
        /// </summary>
        /// <returns></returns>
        public DataTable GetHJYear()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Years come from DlyA dates plus the current year, so the list is never empty
                // even when DlyA has no rows, and the outer DISTINCT drops the duplicate current
                // year. DateName returns text, so the sort is by string, which still orders
                // four-digit years correctly.
                return helper.ExecuteSQL(@"SELECT DISTINCT fyear FROM (
	                                        SELECT DISTINCT DateName(year,date) fyear FROM dbo.DlyA 
	                                        UNION ALL 
	                                        SELECT DateName(year,GetDate()) fyear ) t
                                            ORDER BY fyear DESC");
            }
        }

    }
}
