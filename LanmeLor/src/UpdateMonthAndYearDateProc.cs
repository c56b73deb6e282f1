/*
 * Runs p_Ac_UpdateMonthAndYearDate with one paired value, IniPeriod, and keeps no result.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateMonthAndYearDateProc : Proc
    {
        public UpdateMonthAndYearDateProc()
            : base("p_Ac_UpdateMonthAndYearDate")
        {
            this.Add("@IniPeriod", "IniPeriod");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Nothing is added to ReturnValues.
            dbHelper.ExecuteScalerProcedure(this.Name);
        }
    }
}
