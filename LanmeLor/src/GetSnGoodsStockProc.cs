/*
 * Runs p_hh_GetSnGoodsStock with eleven paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class GetSnGoodsStockProc : Proc
    {
        public GetSnGoodsStockProc() : base("p_hh_GetSnGoodsStock") 
        {
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            // @Sltypeid and @UseBlock are the two pairings given the third argument string.Empty.
            Add("@Sltypeid", "sltypeid", string.Empty);
            Add("@costprice", "costprice");
            Add("@blockNo", "blockno");
            Add("@prodate", "prodate");
            Add("@szusefulenddate", "usefulenddate");
            Add("@type", "type");
            Add("@OperatorID", "operatorid");
            Add("@snNo", "snno");
            // @UseBlock is the one pairing missing from GetPySnGoodsStockProc, which otherwise
            // lists the same ten.
            Add("@UseBlock","useblock",string.Empty);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
