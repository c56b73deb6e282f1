/*
 * Binds P_HH_CommissionBalanceQuery to seven "@" parameters: a mode, a date range, btypeid,
 * ktypeid, parid and operator. Run calls base.Run, executes the procedure and stores its DataTable
 * under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionBalanceQueryProc : Proc
    {
        public CommissionBalanceQueryProc()
            : base("P_HH_CommissionBalanceQuery")
        {
            Add("@cMode", "cmode");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szBTypeID", "btypeid");
            Add("@szKTypeID", "ktypeid");
            // Only @szParID is registered with a third argument, an empty string.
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
