/*
 * Runs p_hh_CheckAskQuote with the "vchcode" and "nvchcode" keys and discards its scalar result,
 * so nothing reaches ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckAskQuoteProc : Proc
    {
        public CheckAskQuoteProc()
            : base("p_hh_CheckAskQuote")
        {
            Add("@VchCode", "vchcode");
            Add("@nVchCode", "nvchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
}
