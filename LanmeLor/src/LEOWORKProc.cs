/*
 * Runs p_hh_LEOWORK for a date range and returns its table. Request keys are renamed on the way
 * in: "etypeid" feeds @inputid and "begindate" feeds @stardate, so callers must send those keys.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    ///报表模块 单据监控
    /// </summary>
    public class LEOWORKProc : Proc
    {
        public LEOWORKProc()
            : base("p_hh_LEOWORK")
        {

            Add("@menid", "menid");
            Add("@inputid", "etypeid");
            Add("@stardate", "begindate");
            Add("@enddate", "enddate");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            var dat = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dat);
        }
    }
}
