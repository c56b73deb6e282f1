/*
 * Runs p_hh_SaveGooDsPgDetail as a non-query with nine paired values, and Run adds nothing to
 * ReturnValues.
 */
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 保存商品批次信息
    /// </summary>
    public class SaveGooDsPgDetailProc : Proc
    {
        public SaveGooDsPgDetailProc() : base("p_hh_SaveGooDsPgDetail") 
        {
            // SavePhysicalPgDetailProc pairs the same nine names for p_hh_SavePhysicalPgDetail, so
            // the two lists must change together.
            Add("@cMode", "cmode");
            Add("@szPtypeID", "ptypeid");
            Add("@szKtypeID", "ktypeid");
            Add("@nholqty", "nholqty");
            Add("@dPgDetail", "dpgdetail");
            Add("@dQty", "dqty");
            Add("@nIsCut", "niscut");
            // Both the new goodsorderid and the oldgoodsorderid are passed.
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
