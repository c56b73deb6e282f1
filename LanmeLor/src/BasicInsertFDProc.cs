/*
 * Binds p_hh_BasicInsertFD's parameters to lowercase keys. Run executes the procedure with output
 * parameters and publishes the output hash, which carries the integer return value under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertFDProc : Proc
    {
        public BasicInsertFDProc()
            : base("p_hh_BasicInsertFD")
        {
            Add("@Parid", "parid");
            Add("@FullName", "fixedtypename");
            Add("@UserCode", "fixedtypecode");
            Add("@Comment", "fixedcomment");
            Add("@Name", "fdname");
            Add("@Namepy", "fdnamepy");
            // Only RltTypeID gets string.Empty as a third argument; the other six parameters do
            // not.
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
