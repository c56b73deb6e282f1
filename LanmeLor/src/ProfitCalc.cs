/*
 * Runs p_hh_ProfitCalc for a voucher type, btypeid and a begin and end date, and returns the whole
 * result set as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ProfitCalc : Proc
    {
        public ProfitCalc()
            : base("p_hh_ProfitCalc")
        {
            this.Add("@vchtype", "vchtype");
            this.Add("@BTYPEID", "btypeid");
            this.Add("@begindate", "begindate");
            this.Add("@enddate", "enddate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable ret = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
