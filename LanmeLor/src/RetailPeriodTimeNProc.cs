/*
 * Runs p_hh_RetailPeriodTime_N with the same eleven parameters and keys as RetailPeriodTimeLProc,
 * so one request hash can feed either proc; the rows come back as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class RetailPeriodTimeNProc : Proc
    {
        public RetailPeriodTimeNProc()
            : base("p_hh_RetailPeriodTime_N")
        {
            Add("@szPTypeID", "ptypeid", null);
            Add("@szKTypeID", "ktypeid", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            Add("@szBeginTime", "begintime", null);
            Add("@szEndTime", "endtime", null);
            Add("@Interval", "interval", null);
            Add("@szTimeStrings", "timestrings", null);
            Add("@szSplit", "split", null);
            Add("@GroupMode", "groupmode", null);
            Add("@OPERATORID", "operator", null);
        }

        /// <summary>
        /// Run matches the L variant's line for line; only the procedure name given to the base
        /// constructor differs.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
