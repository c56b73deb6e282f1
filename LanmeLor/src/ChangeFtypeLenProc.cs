/*
 * Runs p_Ac_ChangeFtypeLen with @FlevelStr and @FlenStr, paired with levelstr and lenstr, and
 * stores only the procedure's integer return value under Str_ReturnValue; no rows or output values
 * are read.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class ChangeFtypeLenProc : Proc
    {
        public ChangeFtypeLenProc()
            : base("p_Ac_ChangeFtypeLen")
        {
            Add("@FlevelStr", "levelstr");
            Add("@FlenStr", "lenstr");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
