/*
 * Fetches the result of p_hh_GetAssetTable for one period, read from the key period, and returns
 * that table under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BalanceSheetProc : Proc
    {
        public BalanceSheetProc()
            : base("p_hh_GetAssetTable")
        {
            Add("@szPeriod", "period");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
