/*
 * Runs p_hh_GetStockLocationDist with eight parameters and returns the resulting DataTable. The
 * constructor fixes the procedure name and parameter list, and the database call happens only in
 * Run.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 商品库位基本资料建立
    /// </summary>
    public class GetStockLocationDistProc : Proc
    {
        public GetStockLocationDistProc()
            : base("p_hh_GetStockLocationDist")
        {
            this.Add("@cMode", "cmode");
            this.Add("@szKtypeid", "ktypeid");
            this.Add("@szParid", "parid");
            this.Add("@Custom2", "custom2");
            this.Add("@OperatorID", "operator");
             // @Custom3 is registered after @OperatorID rather than next to @Custom2, and is
             // followed by ordid and groupid.
             this.Add("@Custom3", "custom3");
            this.Add("@ordid", "ordid");
            this.Add("@GroupID", "groupid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
