/*
 * Wraps P_HH_BossInfoReport. The constructor pairs a start date, end date, period and operator
 * with param keys. Run executes the procedure and stores the returned DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// P_HH_BossInfoReport
    /// </summary>
    public class P_HH_BossInfoReport : Proc
    {
        /// <summary>
        /// P_HH_BossInfoReport
        /// </summary>
        public P_HH_BossInfoReport()
            : base("P_HH_BossInfoReport")
        {
            // The parameters named vStartDate and vEndDate read the keys "begindate" and
            // "enddate".
            Add("@vStartDate", "begindate");
            Add("@vEndDate", "enddate");
            Add("@vPeriod", "period");
            Add("@vOperator", "operator");
        }

        /// <summary>
        /// 运行P_HH_BossInfoReport
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The table is stored as returned, with no added columns.
            DataTable table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
