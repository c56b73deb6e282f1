/*
 * Runs p_hh_DeleteSavePhysicalDly with five keys and discards its scalar result; it shares its
 * parameter list with DeleteSaveDraftProc, and only the procedure name differs.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteSavePhysicalProc : Proc
    {
        public DeleteSavePhysicalProc()
            : base("p_hh_DeleteSavePhysicalDly")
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
