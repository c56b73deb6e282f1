/*
 * Binds p_hh_StockAnalyse_Period to ktypeid, ptypeid, a date range and operator. Run calls
 * base.Run, executes the procedure and stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class StockAnalysePeriodProc : Proc
    {
        public StockAnalysePeriodProc()
            : base("p_hh_StockAnalyse_Period")
        {
            // These are the same ktypeid and ptypeid keys that GetPtypeQtyProc uses, plus dates
            // and operator.
            Add("@szKTypeID", "ktypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");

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
