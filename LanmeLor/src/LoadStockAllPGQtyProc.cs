/*
 * Runs P_HH_LoadStockAllPGQty and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 满足条件的库存信息
    /// </summary>
    public class LoadStockAllPGQtyProc : Proc
    {
        public LoadStockAllPGQtyProc() : base("P_HH_LoadStockAllPGQty")  
        {
            Add("@cMode", "cmode");
            // @szktypeid and @szPtypeid pair with ktypeid and ptypeid, dropping the sz prefix.
            Add("@szktypeid", "ktypeid");
            Add("@szPtypeid", "ptypeid");
            // @Bonlylevel pairs with bonlylevel, changed only in case.
            Add("@Bonlylevel", "bonlylevel");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
