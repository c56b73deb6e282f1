/*
 * Runs P_AC_CheckMonthVchToVou for a single fullyear input and stores the procedure's integer
 * return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckMonthVchToVouProc : Proc
    {
        public CheckMonthVchToVouProc()
            : base("P_AC_CheckMonthVchToVou")
        {
            this.Add("@FullYear", "fullyear", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // ExecuteReturnValueProcedure hands the integer back directly rather than through an
            // out argument.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
    
}
