/*
 * Binds the four parameters of p_hh_BasicInsertLX, the fewest among these inserts. Run executes
 * the procedure with output parameters and returns the output hash, with the return value under
 * "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertLXProc : Proc
    {
        public BasicInsertLXProc()
            : base("p_hh_BasicInsertLX")
        {
            Add("@Parid", "parid");
            Add("@FullName", "lxfullname");
            Add("@UserCode", "lxusercode");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }    }
}
