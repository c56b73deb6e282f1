/*
 * Fetches rows from p_hh_LoadPosPromoMESZDly for the Vchcode key and stores them as a DataTable
 * under Proc.Str_ReturnValue.
 */
using System.Data;
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadPosPromoMESZDlyProc : Proc
    {
        public LoadPosPromoMESZDlyProc() : base("p_hh_LoadPosPromoMESZDly")
        {
            this.Add("@Vchcode", "Vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Proc.Str_ReturnValue, table);
        }
    }


}
