/*
 * Runs procedure Z_AcMonthClose with no parameters paired and returns its integer return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 月结
    /// </summary>
    public class AcMonthCloseProc : Proc
    {
        public AcMonthCloseProc() : base("Z_AcMonthClose")
        {
            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the return code comes back; no output values or rows are read.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
