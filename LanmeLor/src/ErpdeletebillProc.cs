/*
 * Runs p_erp_deletebill for a single key, vchcode, and returns the procedure's integer return
 * value under Str_ReturnValue rather than any rows.
 */
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ErpdeletebillProc : Proc
    {
        public ErpdeletebillProc()
            : base("p_erp_deletebill")
        {
            Add("@vchcode", "vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
