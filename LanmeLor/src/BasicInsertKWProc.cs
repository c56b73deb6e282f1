/*
 * Binds p_hh_BasicInsertKW's parameters to lowercase keys, including @IsStop from the key
 * "isstop". Run executes the procedure with output parameters and publishes the output hash, with
 * the return value under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertKWProc : Proc
    {
        public BasicInsertKWProc()
            : base("p_hh_BasicInsertKW")
        {
            Add("@Parid", "parid");
            Add("@FullName", "kwfullname");
            Add("@UserCode", "kwusercode");
            Add("@NamePy", "kwnamepy");
            Add("@Comment", "kwcomment");
            Add("@Name", "kwname");
            Add("@IsStop", "isstop");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            // The int return value and the output hash both come from this one call, and callers
            // receive the hash, not the int alone.
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
