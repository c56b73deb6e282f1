/*
 * Binds p_hh_BasicInsertFDU's parameters to lowercase keys. Run executes the procedure with output
 * parameters and returns the output hash, with the integer return value stored in it as "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicInsertFDUProc : Proc
    {
        public BasicInsertFDUProc()
            : base("p_hh_BasicInsertFDU")
        {
            Add("@Parid", "parid");
            Add("@FullName", "fixeduseofname");
            Add("@UserCode", "fixeduseofcode");
            Add("@Name", "fduname");
            Add("@Namepy", "fdunamepy");
            Add("@Comment", "fixeduseofcomment");
            Add("@RltTypeID", "relttypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret;
            // The param argument is used only by the base Run above; this call reads nothing from
            // it directly.
            int retVal = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ret);
            ret["result"] = retVal;
            ReturnValues.Add(Str_ReturnValue, ret);
        }    }
}
