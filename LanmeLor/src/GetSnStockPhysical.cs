/*
 * Runs p_py_GetSnStock and returns its rows as a DataTable, with the same procedure and eight
 * pairings as GetPYSnStockProc.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetSnStockPhysical : Proc
    {
        public GetSnStockPhysical()
            : base("p_py_GetSnStock")
        {
            // Each name is the lowercase parameter name without the @, for example @goodsorderId
            // becomes goodsorderid.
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
