/*
 * Runs P_hh_ExpenseStatisticDistributing over a date range, with @szStartDate from begindate and
 * @szEndDate from enddate, plus mode and operatorID. It returns the result table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class FeeDistributeProc : Proc
    {
        public FeeDistributeProc()
            : base("P_hh_ExpenseStatisticDistributing")
        {
            Add("@cMode", "mode");
            Add("@szStartDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operatorID");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
