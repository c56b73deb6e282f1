/*
 * Inserts the header of an order voucher through z_insertDlyNdxItemSaleOrder and publishes only
 * the procedure's integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 新增订货（单位）单
    /// </summary>
    public class InsertDlyNdxItemSaleOrderProc : Proc
    {
        public InsertDlyNdxItemSaleOrderProc()
            : base("z_insertDlyNdxItemSaleOrder")
        {
			
			Add("@Date", "date");
			Add("@Number", "number");
			Add("@VchType", "vchtype");
			Add("@Summary", "summary");
			Add("@Comment", "comment");
			Add("@btypeid", "btypeid");
			Add("@etypeid", "etypeid");
			Add("@ktypeid", "ktypeid");
			Add("@szProjectid", "projectid");
			// Period gets a third argument of 0 and inputno1 one of string.Empty, unlike the other
			// header fields.
			Add("@Period", "period", 0);
			Add("@inputno", "inputno");
			Add("@inputno1", "inputno1", string.Empty);
			Add("@draft", "draft");
			Add("@redword", "redword");
			Add("@szGatheringDate", "gatheringdate");
			Add("@nTotal", "total");
            Add("@nYearPeriod", "yearperiod");
            Add("@VchtypeState", "vchtypestate");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReturnNumber = 0;
            ReturnNumber = dbHelper.ExecuteReturnValueProcedure(Name);
            // Here ReturnValues holds the bare integer rather than a hash with outPutData, so it
            // is read differently from the detail inserts.
            ReturnValues.Add(Str_ReturnValue, ReturnNumber);
        }
    }
}
