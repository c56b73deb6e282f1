/*
 * Queries P_HH_GoodsFB_Week for one product, using a week date range and a month date range, and
 * returns the result table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获取商品消息
    /// </summary>
    public class GetSaleInfoProc : Proc
    {
        public GetSaleInfoProc()
            : base("P_HH_GoodsFB_Week")
        {
            // A request that supplies only ptypeID and the dates runs with mode "R", vchtype 17,
            // and "00000" for the btype, etype and ktype ids.
            Add("@cMode", "mode", "R");
            Add("@lVchtype", "vchtype", 17);
            Add("@PtypeId", "ptypeID", null);
            Add("@BtypeId", "btypeID", "00000");
            Add("@EtypeId", "etypeID", "00000");
            Add("@KtypeId", "ktypeID", "00000");
            // All four date bounds fall back to null when their keys are absent.
            Add("@WeekStartDate", "weekStartDate", null);
            Add("@WeekEndDate", "weekEndDate", null);
            Add("@MonthStartDate", "monthStartDate", null);
            Add("@MonthEndDate", "monthEndDate", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
