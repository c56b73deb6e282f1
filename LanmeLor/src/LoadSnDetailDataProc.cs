/*
 * Runs P_HH_LoadStockAllSNDetail for a cmode, ktypeid and ptypeid and returns the rows as a
 * DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class LoadSnDetailDataProc : Proc
    {
        public LoadSnDetailDataProc()
            : base("P_HH_LoadStockAllSNDetail")
        {
            // No operator key is registered for this procedure.
            this.Add("@cMode", "cmode");
            this.Add("@szktypeid", "ktypeid");
            this.Add("@szPtypeid", "ptypeid");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
