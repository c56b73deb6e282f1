/*
 * Calls F_SystemYearReBuildToEndDate with the six option pairs of SystemYearReBuild plus
 * szenddate, and returns the integer return code in a new map under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 按指定日期回算月结表
    /// </summary>
    public class SystemYearReBuildToEndDate
        : Proc
    {
        public SystemYearReBuildToEndDate()
            : base("F_SystemYearReBuildToEndDate")
        {
            Add("@lBakDly", "bakdly");
            Add("@StopPtype", "stopptype");
            Add("@promodly", "promodly");
            Add("@AQPrice", "aqprice");
            Add("@ApplyGoods", "applygoods");
            Add("@CheckGain", "checkgain");
            // The end date key is "szenddate" here, while most other classes in this document use
            // "enddate".
            Add("@SzEndDate", "szenddate");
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
