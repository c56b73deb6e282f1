/*
 * Runs p_py_GetSnStock with eight paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetPYSnStockProc : Proc
    {
        public GetPYSnStockProc()
            : base("p_py_GetSnStock")
        {
            // GetSnStockPhysical registers the same procedure with the same eight pairings, and
            // GetSnStockProc uses the same pairings for p_hh_GetSnStock, so a change here may need
            // repeating there.
            Add("@goodsorderId", "goodsorderid");
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            Add("@type", "type");
            Add("@OperatorID", "operatorid");
            Add("@snNo", "snno");
            Add("@flag", "flag");
            Add("@view", "view");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
