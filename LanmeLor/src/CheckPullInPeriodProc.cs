/*
 * Calls p_AC_CheckPullInPeriod with logdate, ndxvchcodes, ordvchcodes, isordvchcodes and fperiod
 * and returns its output parameters plus its return value in one hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckPullInPeriodProc : Proc
    {

        public CheckPullInPeriodProc()
            : base("p_AC_CheckPullInPeriod")
        {
            this.Add("@logdate","logdate");
            this.Add("@ndxVchCodes","ndxvchcodes");
            this.Add("@ordVchCodes","ordvchcodes");
            this.Add("@isordVchCodes", "isordvchcodes");
            this.Add("@FPeriod","fperiod");


        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outparams = new HashObject();
            int iResult = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out outparams);
            // This follows the same pattern as CheckFixedPullInPeriodProc: the int return value is
            // added under "result" beside the output parameters.
            outparams["result"] = iResult;
            this.ReturnValues.Add(Str_ReturnValue, outparams);
        }//过程执行
    }
}
