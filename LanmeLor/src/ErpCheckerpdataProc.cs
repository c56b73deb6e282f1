/*
 * Runs p_erp_checkerpdata with @cMode read from the key mode, not cmode. Only the procedure's
 * integer return value, not any rows, goes back under Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class ErpCheckerpdataProc : Proc
    {
        public ErpCheckerpdataProc()
            : base("p_erp_checkerpdata")
        {
            Add("@cMode", "mode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
