/*
 * Calls F_SystemYearReBuild with bakdly, stopptype, promodly, aqprice, applygoods and checkgain
 * and returns only the integer return code in a new map under "result". SystemYearReBuildToEndDate
 * passes the same six pairs plus an end date.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 年重建
    /// </summary>
    public class SystemYearReBuild
        : Proc
    {
        public SystemYearReBuild()
            : base("F_SystemYearReBuild")
        {
            // The same @lBakDly parameter reads "lbakdly" in SysReBuild but "bakdly" here.
            Add("@lBakDly", "bakdly");
            Add("@StopPtype", "stopptype");
            Add("@promodly", "promodly");
            Add("@AQPrice", "aqprice");
            Add("@ApplyGoods", "applygoods");
            Add("@CheckGain", "checkgain");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int iRetVal;
            IHashObject oRef = new HashObject();
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
