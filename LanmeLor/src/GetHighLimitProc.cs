/*
 * Runs s_GetHighLimit for a VIP card id and total and returns a hash of the output parameters,
 * with the procedure's return value added under the key "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 检查会员是否超过每月最大消费金额
    /// </summary>
    public class GetHighLimitProc : Proc
    {
        public GetHighLimitProc()
            : base("s_GetHighLimit")
        {
            this.Add("@VIPCardID", "vipcardid");
            this.Add("@dTotal", "dtotal");
            // These two are registered with the extra flag false, unlike the two inputs above.
            this.Add("@dLimitTotal", "dlimittotal", false);
            this.Add("@dSumTotal", "dsumtotal", false);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces the local param reference, so the stored hash is the
            // helper's output object, not the caller's input hash.
            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out param);
            param["result"] = returnValue;
            this.ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
