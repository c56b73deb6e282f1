/*
 * Runs p_hh_GetpgGoodsStock and returns one hash object holding the procedure's output values plus
 * its rows under "dt".
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class GetpgGoodsStockProc : Proc
    {
        public GetpgGoodsStockProc() : base("p_hh_GetpgGoodsStock") 
        {
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            Add("@type", "type");
            Add("@holqty", "holqty");
            Add("@pgqty", "pgqty");
            Add("@qty", "qty");
            Add("@costPrice", "costprice");
            Add("@blockNo", "blockno");
            Add("@prodate", "prodate");
            Add("@usefulenddate", "usefulenddate");
            // @Operator pairs with operatorid, not with operator.
            Add("@Operator", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ob = new HashObject();
            int result;
            // This overload fills ob and result through out arguments and also returns the table.
            DataTable dt = dbHelper.ExecuteProcedure(this.Name, out ob, out result);
            // The table is put into the output object, so callers read the rows as ob["dt"]
            // instead of getting a bare DataTable.
            ob["dt"] = dt;
            ReturnValues.Add(Str_ReturnValue, ob);
        }
    }
}
