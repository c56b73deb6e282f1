/*
 * Passes key "oldvchcode" as @vchcode to z_deletedlyndx and runs it, adding nothing to
 * ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AfterSettleDeleteDraftProc : Proc
    {
        public AfterSettleDeleteDraftProc()
            : base("z_deletedlyndx")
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
