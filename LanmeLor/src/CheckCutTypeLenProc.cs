/*
 * Runs p_Ac_CheckCutTypeLen with @Flevel and @Flen, paired with level and len, and stores only its
 * integer return value under Str_ReturnValue; any rows or output values it produces are not read.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class CheckCutTypeLenProc : Proc
    {
        public CheckCutTypeLenProc()
            : base("p_Ac_CheckCutTypeLen")
        {
            Add("@Flevel", "level");
            Add("@Flen", "len");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
