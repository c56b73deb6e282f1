/*
 * Runs p_Ac_LoadFPeriod for one year and returns its rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadFPeriodProc : Proc
    {
        public LoadFPeriodProc()
            : base("p_Ac_LoadFPeriod")
        {
            // @Year is the only pairing, and its name keeps the capital Y.
            this.Add("@Year", "Year");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
