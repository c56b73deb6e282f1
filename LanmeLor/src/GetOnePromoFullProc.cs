/*
 * Fetches the promotion list for one product line from p_hh_GetOnePromoFull and returns the
 * resulting table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 获取明细促销列表(红色表示特价柜台开单，只对销售开单里有效) HH_TCkOnePromo.exe
    /// </summary>
    public class GetOnePromoFullProc : Proc
    {
        public GetOnePromoFullProc()
            : base("p_hh_GetOnePromoFull")
        {
            // Every input falls back to null except @IsSaleBillUsable, which falls back to 0.
            // Unlike GetBindPromoFullProc, there is no row id, price or mode input.
            Add("@szPtypeId", "szptypeid", null);
            Add("@szBtypeId", "szbtypeid", null);
            Add("@szKtypeId", "szktypeid", null);
            Add("@szVipCardid", "szvipcardid", null);
            Add("@nUCode", "nucode", null);
            Add("@szBillDate", "szbilldate", null);
            Add("@Qty", "qty", null);
            Add("@Total", "total", null);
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
