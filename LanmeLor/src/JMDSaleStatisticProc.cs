/*
 * Calls P_HH_JMDSaleStatistic with cmode, menid, ptypeid, rtypeid, a date range and an operator,
 * and returns the procedure's rows as a DataTable in ReturnValues.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class JMDSaleStatisticProc:Proc
    {
        public JMDSaleStatisticProc()
            : base("P_HH_JMDSaleStatistic") 
        {
            this.Add("@Cmode", "cmode");
            this.Add("@MenID", "menid");
            this.Add("@PTypeID", "ptypeid");
            this.Add("@RTypeID", "rtypeid");
            this.Add("@BeginDate", "begindate");
            this.Add("@EndDate", "enddate");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run comes before ExecuteProcedure, which is given only the procedure name.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
