/*
 * Uses the same seven parameters and keys as CommissionBalanceQueryProc but binds them to
 * P_HH_CommissionBalanceQuery_list. Run calls base.Run, then executes the procedure and adds its
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionBalanceQuerylistProc : Proc
    {
        public CommissionBalanceQuerylistProc()
            : base("P_HH_CommissionBalanceQuery_list")
        {
            Add("@cMode", "cmode");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szBTypeID", "btypeid");
            Add("@szKTypeID", "ktypeid");
            // As in the non-list variant, @szParID alone carries an empty-string third argument.
            Add("@szParID", "parid", "");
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
