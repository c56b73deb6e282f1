/*
 * Runs P_HH_QrySaleOrderProductionDetail with a voucher type, a date range, four type-id filters,
 * an operator and one flag, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QrySaleOrderProductionDetailProc : Proc
    {
        public QrySaleOrderProductionDetailProc()
            : base("P_HH_QrySaleOrderProductionDetail")
        {
            Add("@vchtype", "vchtype", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            Add("@PTYPEID", "ptypeid", null);
            Add("@BTYPEID", "btypeid", null);
            Add("@ETYPEID", "etypeid", null);
            Add("@KTYPEID", "ktypeid", null);
            Add("@OperatorID", "operator", null);
            // Unlike QryDataBuyOrderDetailProc this proc has no isaudit flag, so isquertjhdate is
            // the only parameter that takes false.
            Add("@szIsQuertJhDate", "isquertjhdate", false);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
