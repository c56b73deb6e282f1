/*
 * Binds p_hh_BasicInsertSL's parameters to lowercase keys. On Run it executes the procedure with
 * output parameters and returns the output hash, with the integer return value added under
 * "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertSLProc : Proc
    {
        public BasicInsertSLProc()
            : base("p_hh_BasicInsertSL")
        {
            Add("@Parid", "parid");
            Add("@FullName", "slfullname");
            Add("@UserCode", "slusercode");
            Add("@Name", "slname");
            Add("@NamePy", "slnamepy");
            Add("@Comment", "slcomment");
            Add("@ktypeid", "ktypeid");
            Add("@IsStop", "isstop");
            Add("@RltTypeID", "relttypeid", string.Empty);
            // errorValue and uErueMode have no counterpart in the SL update, and uErueMode is the
            // only parameter here given 0 rather than string.Empty as its third argument.
            Add("@errorValue", "errorvalue", string.Empty);
			Add("@uErueMode", "uErueMode", 0);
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
