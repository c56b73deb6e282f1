/*
 * Reads voucher data from p_hh_GetPhysicalVchData using a search type plus optional filters, and
 * returns the table. Unlike VchDataProc, it takes a voucher type from rvchtype and has no
 * zctypeid, searchtime or mdtypeid input.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 读取单据信息 
    /// </summary>
    public class PhysicalVchDataProc : Proc
    {
        public PhysicalVchDataProc()
            : base("p_hh_GetPhysicalVchData")
        {
            Add("@szType", "type");
            // Text filters fall back to empty strings, the operator falls back to null, and the
            // voucher type and draft flag fall back to 0; only @szType has no fallback.
            Add("@szVchCode", "vchcode", string.Empty);
            Add("@szNumber", "number", string.Empty);
            Add("@szBtypeid", "btypeid", string.Empty);
            Add("@szEtypeid", "etypeid", string.Empty);
            Add("@szDtypeid", "dtypeid", string.Empty);
            Add("@szKtypeid", "ktypeid", string.Empty);
            Add("@szPtypeid", "ptypeid", string.Empty);
            Add("@szSummary", "summary", string.Empty);
            // @szComment is filled from the mtypeid key, not from a comment key.
            Add("@szComment", "mtypeid", string.Empty);
            Add("@szDlyComm", "dlycomm", string.Empty);
            Add("@szBDate", "bdate", string.Empty);
            Add("@szEDate", "edate", string.Empty);
            Add("@szOperId", "userid", null);
            // @szVchtype reads the rvchtype key rather than vchtype.
            Add("@szVchtype", "rvchtype", 0);
            Add("@iBillDraft", "billdraft", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
