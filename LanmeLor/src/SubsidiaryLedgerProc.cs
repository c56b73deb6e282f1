/*
 * Runs p_AC_FSubsidiaryLedger with ten parameter pairs: one FtypeId, period and date ranges, a
 * flow-number range, Account, VoucherType and EtypeId; Run calls base.Run with param, executes
 * Name on the same helper and stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web;
namespace LanmeLor
{
   public class SubsidiaryLedgerProc:Proc
    {
       public SubsidiaryLedgerProc()
           : base("p_AC_FSubsidiaryLedger")
        {
            Add("@FtypeId", "FtypeId");
            Add("@SPeriod", "SPeriod");
            Add("@EPeriod", "EPeriod");
            Add("@Account", "Account");
            // The key is beginFlowNo with a lower-case b, beside EndFlowNo.
            Add("@beginFlowNo", "beginFlowNo");
            Add("@EndFlowNo", "EndFlowNo");
            Add("@BeginDate", "BeginDate");
            Add("@EndDate", "EndDate");
            Add("@VoucherType", "VoucherType");
            Add("@EtypeId", "EtypeId");
        }
       public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
