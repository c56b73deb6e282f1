/*
 * Runs p_hh_DeleteSaveDraftDly with five keys and discards its scalar result; it shares its
 * parameter list with DeleteSavePhysicalProc, and only the procedure name differs.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteSaveDraftProc : Proc
    {
        public DeleteSaveDraftProc()
            : base("p_hh_DeleteSaveDraftDly")
        {
            Add("@PRODUCT_TRADE", "producttrade");
            Add("@nModi", "nmodi");
            Add("@vchtype", "vchtype");
            Add("@NewVCHCODE", "newvchcode");
            Add("@oldVchcode", "oldvchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
}
