/*
 * Runs P_HH_QrySaleOrderProductionStatistic with a voucher type, a date range, four type-id
 * filters, an operator and a finished filter, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QrySaleOrderProductionStatisticProc : Proc
    {
        public QrySaleOrderProductionStatisticProc()
            : base("P_HH_QrySaleOrderProductionStatistic")
        {
            Add("@vchtype", "vchtype", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            Add("@PTYPEID", "ptypeid", null);
            Add("@BTYPEID", "btypeid", null);
            Add("@ETYPEID", "etypeid", null);
            Add("@KTYPEID", "ktypeid", null);
            Add("@OperatorID", "operator", null);
            // finished is the one key that the detail variant lacks; the detail variant has
            // isquertjhdate in its place.
            Add("@Finished", "finished", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
