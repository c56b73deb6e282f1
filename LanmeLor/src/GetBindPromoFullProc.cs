/*
 * Fetches the promotion list for one bill detail row. Twelve request values feed
 * p_hh_GetBindPromoFull, and the returned table is stored as the single result under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获取明细绑定促销列表
    /// </summary>
    public class GetBindPromoFullProc : Proc
    {
        public GetBindPromoFullProc()
            : base("p_hh_GetBindPromoFull")
        {
            // Most inputs fall back to null when their key is absent. @szPrice falls back to an
            // empty string, and @cMode and @IsSaleBillUsable fall back to 0.
            Add("@szBillDate", "szbilldate", null);
            Add("@szBtypeId", "szbtypeid", null);
            Add("@szKtypeId", "szktypeid", null);
            Add("@szVipCardid", "szvipcardid", null);
            Add("@szRowid", "szrowid", null);
            Add("@szPtypeId", "szptypeid", null);
            Add("@szUCode", "szucode", null);
            Add("@szQty", "szqty", null);
            Add("@szTotal", "sztotal", null);
            Add("@szPrice", "szprice", "");
            Add("@cMode", "cmode", 0);
            Add("@IsSaleBillUsable", "issalebillusable", 0);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
