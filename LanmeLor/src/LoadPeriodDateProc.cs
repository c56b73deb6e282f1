/*
 * Runs P_AC_InitPeriods for a year, with the ReCalc and FromDay values, and returns the rows as a
 * DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadPeriodDateProc : Proc
    {
        /// <summary>
        /// The procedure called is P_AC_InitPeriods, whatever the class name suggests.
        /// </summary>
        public LoadPeriodDateProc()
            : base("P_AC_InitPeriods")
        {
            this.Add("@Year", "Year");
            this.Add("@ReCalc", "ReCalc");
            this.Add("@FromDay", "FromDay");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
