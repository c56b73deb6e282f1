/*
 * Passes the fields of a bill header identified by @Vchcode to the P_HH_ModiDlyNdx procedure. The
 * parameter list mirrors BillIndexProc, but it leads with @Vchcode and adds @szModiNo. It has no
 * @inputno1, @VchtypeState, @guid, @mdtypeid, @isAccept or @DataSource. Run binds through the base
 * class, executes the procedure and stores its integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModiDlyNdxProc:Proc
    {
        public ModiDlyNdxProc():base("P_HH_ModiDlyNdx")
        {
            // @Vchcode gets null as the third argument, like the other core header fields such as
            // date, number and vchtype.
            Add("@Vchcode","vchcode",null,null);
            Add("@Date","date",null,null);
            Add("@Number","number",null,null);
            Add("@VchType","vchtype",null,null);
            Add("@Summary","summary",null,null);
            Add("@Comment","comment","",null);
            Add("@btypeid","btypeid",null,null);
            Add("@zctypeid","zctypeid",null,null);
            Add("@gatherbtypeid", "gatherbtypeid", string.Empty, null); //可能新加@gatherbtypeid合并账单
            Add("@etypeid","etypeid",null,null);
            Add("@ktypeid","ktypeid",null,null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null); //调拨单入库id
            // Here @Atypeid gets null as the third argument, where BillIndexProc passes
            // string.Empty.
            Add("@Atypeid","atypeid",null,null);
            Add("@ifcheck","ifcheck",string.Empty,null);
            Add("@checke","checke",string.Empty,null);
            Add("@Period","period",0,null);
            Add("@accounte", "accounte", string.Empty, null);
            Add("@inputno","inputno",null,null);
            Add("@szPostNo","postno",null,null);
            Add("@szModiNo", "modino", null, null);
            Add("@draft", "draft", null, null);  //修改把草稿
            Add("@redword", "redword", 'F', null);
            Add("@nAttach", "attach", 0, null);
            Add("@nBillType", "billtype", 0, null);
            Add("@szGatheringDate", "gatheringdate", null, null);
            Add("@szProjectid", "projectid", string.Empty,null);
            Add("@VIPCardID", "vipcardid", 0, null);
            Add("@VIPDisCount", "vipdiscount", 0.0M, null);
            Add("@DefDiscount","defdiscount",0.0M,null);
            Add("@nTotal", "total", 0.0M, null);
            Add("@nInvoceTag", "invocetag", 0, null);
            Add("@nlsRetail", "isretail", 0, null);
            Add("@nlsfull", "isfull", 0, null);
            Add("@nFromOrderCode", "fromordercode", 0, null);
            Add("@FeeType", "feetype", -1, null);
            Add("@FeeBtypeid", "feebtypeid", string.Empty, null);
            Add("@nFeeTotal", "feetotal", 0, null);
            Add("@SaveCardID", "savecardid", 0, null);
            Add("@PRTypeid", "prtypeid", string.Empty, null);
            Add("@IsPOS", "ispos", 0, null);
            Add("@savemenid", "savemenid", 0, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
             // base.Run comes before execution, so the same dbHelper carries whatever it prepared.
             // The integer from ExecuteProcedureAndReturnValue lands in wVchCode and is added to
             // ReturnValues.
             base.Run(dbHelper,param);
             int wVchCode;
             dbHelper.ExecuteProcedureAndReturnValue(Name,out wVchCode);
             this.ReturnValues.Add(Str_ReturnValue,wVchCode);
        }
    }
}
