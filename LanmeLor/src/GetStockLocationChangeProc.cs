/*
 * Passes sltypeid, ktypeid, period and operator to p_hh_GetStockLocationChange and keeps the
 * resulting DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 取得实际库位数量和调整应该库存量的列表
    /// </summary>
    public class GetStockLocationChangeProc : Proc
    {
        public GetStockLocationChangeProc()
            : base("p_hh_GetStockLocationChange")
        {
            // sltypeid is registered before ktypeid here, the reverse of the order in
            // GetStockLocationProc; each SQL name still pairs with its own key.
            this.Add("@szsltypeid", "sltypeid");
            this.Add("@szktypeid", "ktypeid");
            this.Add("@szPeriod", "period");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
