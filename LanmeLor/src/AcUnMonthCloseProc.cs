/*
 * Runs procedure Z_AcUnMonthClose with no parameters paired, in the same shape as the month-close
 * wrapper.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 月结反结账
    /// </summary>
    public class AcUnMonthCloseProc : Proc
    {
        public AcUnMonthCloseProc()
            : base("Z_AcUnMonthClose")
        {
            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            // The raw integer return code is the whole result, stored under Str_ReturnValue.
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
