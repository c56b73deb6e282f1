/*
 * Runs P_HH_QryDataYMDSaleReportStatistic with a date, mode, yearperiod, a period value, and
 * btypeid, etypeid and ktypeid, returning the rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataYMDSaleReportStatisticProc : Proc
    {
        public QryDataYMDSaleReportStatisticProc()
            : base("P_HH_QryDataYMDSaleReportStatistic")
        {
            this.Add("@szDate", "date");
            this.Add("@szMode", "mode");
            this.Add("@lYearPeriod", "yearperiod");
            // @lPeriod is paired with the single-letter key m, not a key named period.
            this.Add("@lPeriod", "m");
            this.Add("@btypeid", "btypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@ktypeid", "ktypeid");
            // @OPERATORID pairs with operator.
            this.Add("@OPERATORID", "operator");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
