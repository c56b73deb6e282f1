/*
 * Runs p_hh_GetSnStock and returns its rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetSnStockProc : Proc
    {
        public GetSnStockProc()
            : base("p_hh_GetSnStock")
        {
            // These eight pairings match those of the two p_py_GetSnStock wrappers, so the same
            // names serve either procedure.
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
            // The call passes only the procedure name; no values are given here.
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
