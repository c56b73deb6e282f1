/*
 * Binds @newBalanceMode and @msg for p_hh_ExistGatheringVch. Run executes the procedure with
 * output parameters and returns the output hash with the integer return value added.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class ExistGatheringVchProc : Proc
    {
        public ExistGatheringVchProc()
            : base("p_hh_ExistGatheringVch")
        {
            Add("@newBalanceMode", "newbalancemode");
            Add("@msg", "msg");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            // The key here is "returnvalue", not the "result" used by the insert procs.
            ret["returnvalue"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
