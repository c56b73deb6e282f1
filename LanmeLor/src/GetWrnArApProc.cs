/*
 * Runs P_HH_Warning_ARAP with @Method, @Mode, @Date and @OperatorID, the last paired with
 * operator, and stores the returned rows as a DataTable under Str_ReturnValue.
 * GetWrnOrderAlarmProc registers identical pairs.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class GetWrnArApProc : Proc
    {
        public GetWrnArApProc()
            : base("P_HH_Warning_ARAP")
        {
            Add("@Method", "method");
            Add("@Mode", "mode");
            Add("@Date", "date");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
