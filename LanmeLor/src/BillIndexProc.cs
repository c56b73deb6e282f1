/*
 * Passes a bill header's fields to the Z_Insertdlyndx stored procedure. The constructor registers
 * each procedure parameter together with its key. Run binds them through the base class, executes
 * the procedure and publishes the integer it returns. A caller creates an instance, calls Run with
 * a DbHelper and a hash of bill fields, then reads the result from ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BillIndexProc:Proc
    {
        public BillIndexProc():base("Z_Insertdlyndx")
        {
            // The third argument to Add is null for the core header fields such as date, number,
            // vchtype and the ids, and a per-field literal elsewhere, for example 'F' for redword,
            // 2 for vchtypestate and -1 for feetype.
            Add("@Date","date",null,null);
            Add("@Number","number",null,null);
            Add("@VchType","vchtype",null,null);
            Add("@Summary","summary",null,null);
            Add("@Comment","comment","",null);
            Add("@btypeid","btypeid",null,null);
            Add("@gatherbtypeid", "gatherbtypeid", string.Empty, null); //可能新加@gatherbtypeid合并账单
            Add("@zctypeid","zctypeid",null,null);
            Add("@etypeid","etypeid",null,null);
            Add("@ktypeid","ktypeid",null,null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null); //调拨单入库id
            Add("@Atypeid","atypeid",string.Empty,null);
            Add("@ifcheck","ifcheck",string.Empty,null);
            Add("@checke","checke",string.Empty,null);
            Add("@Period", "period", 0, null);
            Add("@accounte", "accounte", string.Empty, null);
            Add("@inputno", "inputno", null, null);
            Add("@inputno1", "inputno1", string.Empty, null);
            Add("@szPostNo","postno",null,null);
            Add("@draft", "draft", null, null);  //修改把草稿
            Add("@redword", "redword", 'F', null);
            Add("@nAttach", "attach", 0, null);
            Add("@nBillType", "billtype", 0, null);
            Add("@szGatheringDate", "gatheringdate", null, null);
            Add("@szProjectid", "projectid", string.Empty,null);
            Add("@PRTypeid","prtypeid",string.Empty,null);
            Add("@VchtypeState","vchtypestate",2,null);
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
            Add("@guid", "guid", null, null);

            Add("@IsPOS", "ispos", 0, null);
            Add("@savemenid", "savemenid", 0, null);
            Add("@mdtypeid", "mdtypeid", 0, null);
            Add("@isAccept", "isaccept", 0, null);

            Add("@DataSource", "datasource", string.Empty, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            // base.Run gets the same helper and param before the procedure is executed on that
            // helper, so whatever it prepares on dbHelper is in place for the call.
            base.Run(dbHelper, param);

                int wVchCode;
                // The procedure's integer return value, held in wVchCode, is added to ReturnValues
                // under Str_ReturnValue for the caller to read.
                dbHelper.ExecuteProcedureAndReturnValue(Name, out wVchCode);
                this.ReturnValues.Add(Str_ReturnValue, wVchCode);
        }
    }
}
