/*
 * Wraps two procedures that write document backups. p_erp_bakdly copies a document, identified by
 * its code and GUID, into backup storage. Z_Erp_InsertDlyNdx inserts a backup document header from
 * about forty fields. Both Run methods call base.Run and then execute the procedure. Each
 * publishes only the integer return code, so success or failure has to be read from that value.
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 将单据备份到dlycode
    /// </summary>
    public class ErpBakdlyProc : Proc
    {
        /// <summary>
        /// 将单据备份到dlycode
        /// </summary>
        public ErpBakdlyProc()
            : base("p_erp_bakdly")
        {
            Add("@szvchcode", "szvchcode");
            Add("@GUID", "guid");
            Add("@logdate", "logdate");
            Add("@ComputerID", "computerid");
            Add("@automatic", "automatic");
            Add("@Draft", "draft");
            Add("@OperatorID", "operatorid");

            // The four type-ID parameters default to an empty string. This lets callers leave them
            // out, while the seven parameters above have no default.
            Add("@szPTypeIDo", "szptypeido",string.Empty);
            Add("@szBTypeIDo", "szbtypeido", string.Empty);
            Add("@szATypeIDo", "szatypeido", string.Empty);
            Add("@szKTypeIDo", "szktypeido", string.Empty);
        }

        /// <summary>
        /// 执行将单据备份到dlycode
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // The return code is the only result. Any rows or output values the procedure produces
            // are not read.
            int ret = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, ret);
        }

    }

    /// <summary>
    /// 插入备份单据过程
    /// </summary>
    public class ErpInsertDlyNdxProc : Proc
    {
        /// <summary>
        /// 插入备份单据过程
        /// </summary>
        public ErpInsertDlyNdxProc()
            : base("Z_Erp_InsertDlyNdx")
        {
            // Unlike most wrappers, these request keys keep the procedure's mixed case, such as
            // "VchType" and "szPostNo". The request must use exactly these spellings, apart from
            // "billid", which is lowercase.
            Add("@Date", "Date");
            Add("@Number", "Number");
            Add("@VchType", "VchType");
            Add("@Summary", "Summary");
            Add("@Comment", "Comment");
            Add("@btypeid", "btypeid");
            Add("@gatherbtypeid", "gatherbtypeid");
            Add("@zctypeid", "zctypeid");
            Add("@etypeid", "etypeid");
            Add("@ktypeid", "ktypeid");
            Add("@ktypeid2", "ktypeid2");
            Add("@Atypeid", "Atypeid");
            Add("@ifcheck", "ifcheck");
            Add("@checke", "checke");
            Add("@Period", "Period");
            Add("@accounte", "accounte");
            Add("@inputno", "inputno");
            Add("@szPostNo", "szPostNo");
            Add("@draft", "draft");
            Add("@redword", "redword");
            Add("@nAttach", "nAttach");
            Add("@nBillType", "nBillType");
            Add("@szGatheringDate", "szGatheringDate");
            Add("@szProjectid", "szProjectid");
            Add("@PRTypeid", "PRTypeid");
            Add("@VchtypeState", "VchtypeState");
            Add("@VIPCardID", "VIPCardID");
            Add("@VIPDisCount", "VIPDisCount");
            Add("@DefDiscount", "DefDiscount");
            Add("@nTotal", "nTotal");
            Add("@nInvoceTag", "nInvoceTag");
            Add("@nlsRetail", "nlsRetail");
            Add("@nlsfull", "nlsfull");
            Add("@nFromOrderCode", "nFromOrderCode");
            // FeeType defaults to -1, while nFeeTotal, IsPOS and savemenid default to 0. Requests
            // without fee or POS data therefore still bind a value.
            Add("@FeeType", "FeeType", -1);
            Add("@nFeeTotal", "nFeeTotal", 0);
            Add("@FeeBtypeid", "FeeBtypeid");
            Add("@SaveCardID", "SaveCardID");
            Add("@guid", "guid");
            Add("@IsPOS", "IsPOS", 0);
            Add("@savemenid", "savemenid", 0);
            Add("@onlyuid", "onlyuid");
            Add("@billID", "billid");
            Add("@billstatue", "billstatue");
        }

        /// <summary>
        /// 执行插入备份单据过程
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int ret = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
