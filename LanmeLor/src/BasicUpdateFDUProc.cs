/*
 * Binds p_hh_BasicUpdateFDU's parameters, with @Typeid first in place of the insert's @Parid. On
 * Run it executes the procedure and publishes the integer return value directly rather than inside
 * a hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateFDUProc : Proc
    {
        public BasicUpdateFDUProc()
            : base("p_hh_BasicUpdateFDU")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "fixeduseofname");
            Add("@UserCode", "fixeduseofcode");
            Add("@Name", "fduname");
            Add("@Namepy", "fdunamepy");
            Add("@Comment", "fixeduseofcomment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
