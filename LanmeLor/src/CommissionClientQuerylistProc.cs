/*
 * Uses the same three parameters as CommissionClientQueryProc, bound instead to
 * P_HH_CommissionClientQuery_list. Run calls base.Run, executes the procedure and stores the
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionClientQuerylistProc : Proc
    {
        public CommissionClientQuerylistProc()
            : base("P_HH_CommissionClientQuery_list")
        {
            Add("@cMode", "cmode");
            // As in CommissionClientQueryProc, only @szParID has the empty-string third argument.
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
