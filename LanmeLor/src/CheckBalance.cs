/*
 * Calls p_hh_CheckBalance, registering no parameters of its own, and stores the bare integer
 * return value, not a map, as the result.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
       public class CheckBalance
        : Proc
    {
        public CheckBalance()
            : base("p_hh_CheckBalance")
        {
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
         base.Run(dbHelper, param);

         int iResult = dbHelper.ExecuteReturnValueProcedure(Name);

         ReturnValues.Add(Str_ReturnValue, iResult);
        }
    }
}
