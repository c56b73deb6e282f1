/*
 * Calls F_SystemReBuild with beginperiod and five option values (lbakdly, lorderbill, promodly,
 * aqprice, applygoods) and returns the helper's output-parameter map with the return value under
 * "result". SystemYearReBuild shares promodly, aqprice and applygoods but returns only the return
 * code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 成本重建
    /// </summary>
    public class SysReBuild
        : Proc
    {
        public SysReBuild()
            : base("F_SystemReBuild")
        {
            Add("@lBeginPeriod", "beginperiod");
            Add("@lBakDly", "lbakdly");
            Add("@lOrderBill", "lorderbill");
            Add("@promodly", "promodly");
            Add("@AQPrice", "aqprice");
            Add("@ApplyGoods", "applygoods");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {

         base.Run(dbHelper, param);

            IHashObject oRef;
            int iReturnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);
            oRef["result"] = iReturnValue;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
