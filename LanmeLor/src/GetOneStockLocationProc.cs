/*
 * Executes p_hh_GetOneStockLocation for a single ptypeid and ktypeid pair plus an operator, and
 * returns whatever rows the procedure yields as a DataTable in ReturnValues.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetOneStockLocationProc :Proc
    {
        public GetOneStockLocationProc():base("p_hh_GetOneStockLocation")
        {
            this.Add("@ptypeid", "ptypeid");
            this.Add("@ktypeid", "ktypeid");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
