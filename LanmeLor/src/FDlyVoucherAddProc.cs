/*
 * Sends one voucher line to P_AC_FDlyVoucher_Add and returns both the procedure's output
 * parameters and its return code in a single hash. Twenty keys feed the call; all default to null
 * except retmsg, which defaults to an empty string.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class FDlyVoucherAddProc : Proc
    {
        public FDlyVoucherAddProc()
            : base("P_AC_FDlyVoucher_Add")
        {
            Add("@OperatorID", "operatorid", null);
            // The key here is rowid, while UpdateBSXwDsfProc binds the same @szRowId parameter to
            // szrowid.
            Add("@szRowId", "rowid", null);
            Add("@Vchcode", "vchcode", null);
            Add("@DlyOrder", "dlyorder", null);
            Add("@Date", "date", null);
            Add("@FtypeID", "ftypeid", null);
            Add("@summary", "summary", null);
            Add("@FDC", "fdc", null);
            Add("@DEBIT", "debit", null);
            Add("@CREDIT", "credit", null);
            Add("@Btypeid", "btypeid", null);
            Add("@Etypeid", "etypeid", null);
            Add("@Dtypeid", "dtypeid", null);
            Add("@STypeid", "stypeid", null);
            Add("@Ticket", "ticket", null);
            Add("@TicketDate", "ticketdate", null);
            Add("@RetMsg", "retmsg", "");
            Add("@SaveDataMuti", "savedatamuti", null);
            Add("@SaveSum", "savesum", null);
            Add("@SaveCount", "savecount", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retHashObj;
            int returnValues = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retHashObj);
            // The return code is written into the output hash as dlyresult, so callers read it
            // from that one object rather than from a separate entry.
            retHashObj["dlyresult"] = returnValues;
            this.ReturnValues.Add(Str_ReturnValue, retHashObj);
        }
    }

}
