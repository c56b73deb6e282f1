/*
 * Wraps the stored procedure p_hh_GetVchNumber. The constructor pairs eight procedure parameters
 * with lowercase keys. Run executes it and stores one hash under Str_ReturnValue, holding the
 * output parameters plus the procedure's return value.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class GetVchNumberProc : Proc
    {
        public GetVchNumberProc()
            : base("p_hh_GetVchNumber")
        {
            Add("@nWork", "nwork", null);
            Add("@nVchtype", "vchtype", null);
            Add("@nVchcode", "vchcode", null);
            Add("@nVchcodeNew", "vchcodenew", null);
            Add("@szDate", "billdate", null);
            Add("@szNumberin", "billnumber", null);
            Add("@szNumber", "number", null);
            Add("@szComputer", "computer", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject returnValue = new HashObject();
            // The HashObject created above is discarded, because the callee always assigns an out
            // argument; the hash used afterwards is the one it supplies.
            var getValue= dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out returnValue);
            returnValue["returnvalue"] = getValue;
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
