/*
 * Runs P_HH_QryDataSaleMakeInvoiceStatistic for a btypeid and date range with several filter and
 * mode flags, and returns its rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BuyMakeInvoiceProc : Proc
    {
        public BuyMakeInvoiceProc()
            : base("P_HH_QryDataSaleMakeInvoiceStatistic")
        {
            this.Add("@szBTypeID", "btypeid");
            // Some parameters pair with differently named keys: @szStartDate with begindate, @ihc
            // with redfilter and @InvoiceFlag with kpmode.
            this.Add("@szStartDate", "begindate");
            this.Add("@szEndDate", "enddate");
            this.Add("@ihc", "redfilter");
            this.Add("@InvoiceFlag", "kpmode");
            this.Add("@cMode", "cmode");
            this.Add("@VchType", "vchtype");
            this.Add("@OperatorID", "operator");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
