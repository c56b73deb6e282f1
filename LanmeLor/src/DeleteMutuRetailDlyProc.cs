/*
 * Runs p_hh_DeleteMutuRetailDly with the producttrade, saveoption, retailvchcode and bakvchcode
 * keys, discards its scalar result, and adds nothing to ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteMutuRetailDlyProc : Proc
    {
        public DeleteMutuRetailDlyProc()
            : base("p_hh_DeleteMutuRetailDly")
        {
            Add("@PRODUCT_TRADE", "producttrade");
            Add("@SaveOption", "saveoption");
            Add("@RetailVCHCODE", "retailvchcode");
            Add("@BakVCHCODE", "bakvchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
}
