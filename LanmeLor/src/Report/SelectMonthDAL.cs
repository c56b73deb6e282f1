/*
 * Report lookups for monthly balances, yearly bar data and department cash, plus a department
 * list. The first three run a procedure class with the caller's hash and return its "returnValue"
 * table. The department list is built by direct SQL that adds a synthetic "other" entry.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;


namespace LanmeLor.Report
{
    public class SelectMonthDAL
    {
        public DataTable GetMonthBalanceInfo(IHashObject queryParam)
        {

            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The procedure class is named SelectMonth, unlike this method's name.
                SelectMonth proc = new SelectMonth();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取相应年份数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetDrawBar(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The class has the same name as this method, GetDrawBar.
                GetDrawBar proc = new GetDrawBar();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 部门其他现金
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetDeptOtherCash(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This runs the DeptOtherCash class and returns its table.
                DeptOtherCash proc = new DeptOtherCash();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取部门信息
        /// </summary>
        public DataTable GetDeptment()
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This lists non-deleted leaf departments except '00000', plus one row with
                // dtypeid 'other'. Everything is sorted by dtypeid as text, so 'other' lands among
                // the real ids by string order.
                string sql = " select dtypeid,dfullname from "
                            + " (select dtypeid,dfullname "
                            + " from department where dtypeid<>'00000' "
                            + " and deleted=0 AND dsonnum = 0 "
                            + " union all select 'other' dtypeid,'其它部门' dfullname "
                            + " ) a order by dtypeid";

                return helper.ExecuteSQL(sql);
            }

        }
    }
}
