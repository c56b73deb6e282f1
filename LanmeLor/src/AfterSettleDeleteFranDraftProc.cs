/*
 * Passes key "oldvchcode" as @vchcode to z_deleteFranDlyndx and runs it, adding nothing to
 * ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AfterSettleDeleteFranDraftProc : Proc
    {
        public AfterSettleDeleteFranDraftProc()
            : base("z_deleteFranDlyndx")
        {
            Add("@vchcode", "oldvchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
}
