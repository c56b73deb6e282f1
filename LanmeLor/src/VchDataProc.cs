/*
 * Reads voucher data from p_hh_GetVchData using a search type plus optional filters, and returns
 * the table. Its parameters match PhysicalVchDataProc, except that it adds zctypeid, searchtime
 * and mdtypeid and has no rvchtype input.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 读取单据信息 
    /// </summary>
    public class VchDataProc : Proc
    {
        public VchDataProc()
            : base("p_hh_GetVchData")
        {
            // Only @szType has no fallback. Text filters fall back to empty strings, the operator
            // to null, and the draft flag and searchtime to 0.
            Add("@szType", "type");
            Add("@szVchCode", "vchcode", string.Empty);
            Add("@szNumber", "number", string.Empty);
            Add("@szBtypeid", "btypeid", string.Empty);
            Add("@szEtypeid", "etypeid", string.Empty);
            Add("@szDtypeid", "dtypeid", string.Empty);
            Add("@szKtypeid", "ktypeid", string.Empty);
            Add("@szPtypeid", "ptypeid", string.Empty);
            Add("@szZCtypeid", "zctypeid", string.Empty);
            Add("@szSummary", "summary", string.Empty);
            // @szComment is filled from the mtypeid key, not from a comment key.
            Add("@szComment", "mtypeid", string.Empty);
            Add("@szDlyComm", "dlycomm", string.Empty);
            Add("@szBDate", "bdate", string.Empty);
            Add("@szEDate", "edate", string.Empty);
            Add("@szOperId", "userid", null);
            Add("@iBillDraft", "billdraft", 0);
            Add("@searchtime", "searchtime", 0);
            Add("@szMdtypeid", "mdtypeid", string.Empty);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
