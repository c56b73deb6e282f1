/*
 * Runs p_HH_CheckKtype with three values from the request hash and returns the procedure's result
 * table under the shared return key.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckKtypeProc : Proc
    {
        public CheckKtypeProc()
            : base("p_HH_CheckKtype")
        {
            Add("@OperatorID", "operatorid");
            Add("@nisStop", "nisStop");
            // Unlike the other two, this parameter is registered with a default of -1.
            Add("@nSaveMenid", "savemenid", -1);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
