/*
 * Runs p_hh_RetailPeriodTime_L with type-id filters, a date range, a time-of-day range, interval
 * settings, a group mode and an operator, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class RetailPeriodTimeLProc : Proc
    {
        public RetailPeriodTimeLProc()
            : base("p_hh_RetailPeriodTime_L")
        {
            Add("@szPTypeID", "ptypeid", null);
            Add("@szKTypeID", "ktypeid", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            Add("@szBeginTime", "begintime", null);
            Add("@szEndTime", "endtime", null);
            // interval, timestrings and split are passed to the procedure as they arrive; this
            // class does no checking or parsing of them.
            Add("@Interval", "interval", null);
            Add("@szTimeStrings", "timestrings", null);
            Add("@szSplit", "split", null);
            Add("@GroupMode", "groupmode", null);
            Add("@OPERATORID", "operator", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
