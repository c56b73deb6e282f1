/*
 * Runs p_hh_SavePhysicalPgDetail as a non-query from nine paired values and adds nothing to
 * ReturnValues.
 */
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class SavePhysicalPgDetailProc : Proc
    {
        public SavePhysicalPgDetailProc()
            : base("p_hh_SavePhysicalPgDetail")
        {
            // The pairings are the same as in SaveGooDsPgDetailProc; only the procedure name
            // differs.
            Add("@cMode", "cmode");
            Add("@szPtypeID", "ptypeid");
            Add("@szKtypeID", "ktypeid");
            Add("@nholqty", "nholqty");
            // @szPtypeID and @szKtypeID drop the sz prefix, while the other names are only
            // lowercased.
            Add("@dPgDetail", "dpgdetail");
            Add("@dQty", "dqty");
            Add("@nIsCut", "niscut");
            Add("@goodsorderid", "goodsorderid");
            Add("@oldgoodsorderid", "oldgoodsorderid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(this.Name);
        }
    }
}
