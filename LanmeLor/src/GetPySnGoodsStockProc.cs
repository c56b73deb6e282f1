/*
 * Runs p_hh_GetPySnGoodsStock and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 盘盈时根据输入批号批量查询商品
    /// </summary>
    public class GetPySnGoodsStockProc : Proc
    {
        public GetPySnGoodsStockProc() : base("p_hh_GetPySnGoodsStock") 
        {
            // These pairings match GetSnGoodsStockProc, except that this list has no @UseBlock
            // entry and the procedure name differs.
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            // Only @Sltypeid gets the third argument string.Empty.
            Add("@Sltypeid", "sltypeid", string.Empty);
            Add("@costprice", "costprice");
            Add("@blockNo", "blockno");
            Add("@prodate", "prodate");
            // @szusefulenddate pairs with usefulenddate, without the sz prefix.
            Add("@szusefulenddate", "usefulenddate");
            Add("@type", "type");
            Add("@OperatorID", "operatorid");
            Add("@snNo", "snno");
            
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
