/*
 * Binds p_hh_sp_HistoryUnitAnaly to btypeid, a date range, operator and filter. Run calls
 * base.Run, executes the procedure and stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class HistoryUnitAnalyProc : Proc
    {
        public HistoryUnitAnalyProc()
            : base("p_hh_sp_HistoryUnitAnaly")
        {
            Add("@szBtypeid", "btypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");
            // @filter is the only parameter here beyond the usual id, date and operator keys.
            Add("@filter", "filter");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
