/*
 * Runs P_Men_PayDetailQuery with a menid, a date mode, a date range and an etypeid, and returns
 * the rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class PayDetailQueryProc : Proc
    {
        public PayDetailQueryProc()
            : base("P_Men_PayDetailQuery")
        {
            Add("@menid", "menid", null);
            // This key is spelled in mixed case as dateTypeMode, while every other key in this
            // proc is lower case.
            Add("@datemode", "dateTypeMode", null);
            Add("@stardate", "begindate", null);
            Add("@enddate", "enddate", null);
            Add("@etypeid", "etypeid", null);

        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
