/*
 * Binds P_HH_Commission_ReCommission_BTypeQuery to six parameters. Run calls base.Run with the
 * same helper and param, then returns the procedure's DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionReCommissionBTypeQueryProc : Proc
    {
        public CommissionReCommissionBTypeQueryProc()
            : base("P_HH_Commission_ReCommission_BTypeQuery")
        {
            Add("@cMode", "cmode");
            // The date parameters here are named @BeginDate and @EndDate, without the sz prefix,
            // yet they use the same begindate and enddate keys as the commission balance queries.
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@szPTypeID", "ptypeid");
            Add("@szBTypeID", "btypeid");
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
