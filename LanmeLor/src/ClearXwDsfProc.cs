/*
 * Runs XW_ClearXwDsf for the nmodi, nvchcode and nvchtype keys and stores the integer from
 * ExecuteNonQueryProcedure under Str_ReturnValue; no rows come back.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ClearXwDsfProc : Proc
    {
        public ClearXwDsfProc()
            : base("XW_ClearXwDsf")
        {
            this.Add("@nModi", "nmodi", null);
            this.Add("@nvchcode", "nvchcode", null);
            this.Add("@nvchtype", "nvchtype", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
