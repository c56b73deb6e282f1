/*
 * Runs P_HH_QryDataGoodsSaleCostDetail for one voucher, date, ptypeid and ktypeid under an
 * operator, and returns the cost detail rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataGoodsSaleCostDetailProc : Proc
    {
        public QryDataGoodsSaleCostDetailProc()
            : base("P_HH_QryDataGoodsSaleCostDetail")
        {
            // Vouchers are picked by the keys vchtypeid and vchid, not by the vchtype and vchcode
            // keys that the order procs read.
            Add("@iVchTypeID", "vchtypeid", null);
            Add("@iVchID", "vchid", null);
            Add("@szDate", "date",null);
            Add("@ptypeid", "ptypeid", null);
            Add("@ktypeid", "ktypeid", null);
            Add("@OperatorID", "operator", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
