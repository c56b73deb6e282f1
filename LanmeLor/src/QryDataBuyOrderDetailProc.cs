/*
 * Runs P_HH_QryDataBuyOrderDetail with a voucher type, a date range, four type-id filters, an
 * operator and two flags, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataBuyOrderDetailProc : Proc
    {
        public QryDataBuyOrderDetailProc()
            : base("P_HH_QryDataBuyOrderDetail")
        {
            Add("@vchtype", "vchtype", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            Add("@PTYPEID", "ptypeid", null);
            Add("@BTYPEID", "btypeid", null);
            Add("@ETYPEID", "etypeid", null);
            Add("@KTYPEID", "ktypeid", null);
            Add("@OperatorID", "operator", null);
            // The two flag parameters take false as their third argument, while the eight
            // parameters above them take null.
            Add("@szIsAudit", "isaudit", false);
            Add("@szIsQuertJhDate", "isquertjhdate", false);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run receives param, but ExecuteProcedure below is given only Name, so this call
            // has to come first for the request values to reach the procedure.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
