/*
 * Calls p_AC_CheckFixedPullInPeriod with fperiod and five fixed* keys, then returns a single hash
 * holding the procedure's output parameters together with its integer return value under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckFixedPullInPeriodProc : Proc
    {

        public CheckFixedPullInPeriodProc()
            : base("p_AC_CheckFixedPullInPeriod")
        {
            
            // These keys keep their camel case, such as fixedAdd, unlike the lowercase keys of
            // most wrappers here.
            this.Add("@FPeriod", "fperiod");
            this.Add("@fixedAdd", "fixedAdd");
            this.Add("@fixedMinus", "fixedMinus");
            this.Add("@fixedImpairment", "fixedImpairment");
            this.Add("@fixedChange", "fixedChange");
            this.Add("@fixedDepreciation", "fixedDepreciation");

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outparams = new HashObject();
            int iResult = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out outparams);
            // The return value goes into the same hash as the output parameters, so callers get
            // both from one object.
            outparams["result"] = iResult;
            this.ReturnValues.Add(Str_ReturnValue, outparams);
        }//过程执行
    }
}
