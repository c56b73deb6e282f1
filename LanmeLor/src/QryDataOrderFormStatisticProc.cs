/*
 * Runs P_HH_QryDataOrderFormStatistic with a voucher type, a mode, a date range, type-id filters,
 * an operator, a finished filter and an order id, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataOrderFormStatisticProc : Proc
    {
        public QryDataOrderFormStatisticProc()
            : base("P_HH_QryDataOrderFormStatistic")
        {
            Add("@vchtype", "vchtype", null);
            Add("@cMode", "mode", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            // sztypeid is a separate key from the four type-id filters that follow it.
            Add("@szTypeID", "sztypeid", null);
            Add("@PTYPEID", "ptypeid", null);
            Add("@BTYPEID", "btypeid", null);
            Add("@ETYPEID", "etypeid", null);
            Add("@KTYPEID", "ktypeid", null);
            Add("@OperatorID", "operator", null);
            Add("@Finished", "finished", null);
            // @ordid is the only parameter with 0 as its third argument; every other parameter
            // here has null.
            Add("@ordid", "ordid", 0);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
