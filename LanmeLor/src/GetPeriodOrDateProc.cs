/*
 * Runs p_hh_GetPeriodOrDate with a mode, a period and a date range. It returns the procedure's
 * output-parameter hash as it is, not a table.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// 按日期返回期间或按期间返回日期
    /// </summary>
    public class GetPeriodOrDateProc : Proc
    {
        public GetPeriodOrDateProc()
            : base("p_hh_GetPeriodOrDate")
        {
            Add("@lMode", "mode");
            Add("@lPeriod", "period");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The output hash is the whole result, and callers read their values from its keys.
            var outputParams = dbHelper.ExecuteOutputParameterProcedure(this.Name);

            ReturnValues.Add(Str_ReturnValue, outputParams); ;
        }
    }
}
