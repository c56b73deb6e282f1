/*
 * Binds p_hh_BasicInsertFDC's parameters to lowercase keys. Run then executes the procedure with
 * output parameters and returns the output hash, with the procedure's integer return value added
 * under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertFDCProc : Proc
    {
        public BasicInsertFDCProc()
            : base("p_hh_BasicInsertFDC")
        {
            Add("@Parid", "parid");
            Add("@FullName", "fixedchangename");
            Add("@UserCode", "fixedchangecode");
            Add("@ChangeMode", "changemode");
            // Ftypeid, Atypeid and RltTypeID are the only parameters here that are passed
            // string.Empty as a third argument.
            Add("@Ftypeid", "ftypeid", string.Empty);
            Add("@Atypeid", "atypeid", string.Empty);
            Add("@Name", "fdcname");
            Add("@Namepy", "fdcnamepy");
            Add("@Comment", "fixedchangecomment");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
