/*
 * Runs p_Ac_SaveFPeriod with a year, a period, an isnature flag and begin and end values, and
 * returns nothing to the caller.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SavePeriodProc : Proc
    {
        public SavePeriodProc()
            : base("p_Ac_SaveFPeriod")
        {
            // These names are lowercase, fyear and fperiod, unlike Year and Period in
            // DealFlowNoFDlyNdxProc.
            this.Add("@FYear", "fyear");
            this.Add("@FPeriod", "fperiod");
            this.Add("@isNature", "isnature");
            this.Add("@FBegin", "fbegin");
            this.Add("@FEnd", "fend");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteScalerProcedure(this.Name);
        }
    }
}
