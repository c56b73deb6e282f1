/*
 * Executes p_BS_GetStockLocation, a p_BS_ procedure unlike the p_hh_ ones nearby, with ktypeid,
 * sltypeid, period, pricemode, ucode, operator, cmode and bonlylevel, and returns the rows as a
 * DataTable.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 取得库位数量查询的列表
    /// </summary>
    public class GetStockLocationProc : Proc
    {
        public GetStockLocationProc()
            : base("p_BS_GetStockLocation")
        {
            this.Add("@szktypeid", "ktypeid");
            this.Add("@szsltypeid", "sltypeid");
            this.Add("@szPeriod", "period");
            this.Add("@lPriceMode", "pricemode");
            this.Add("@Ucode", "ucode");
            this.Add("@Operator", "operator");
            this.Add("@cmode", "cmode");
            // bonlylevel is the only parameter given a third argument, the integer 0.
            this.Add("@Bonlylevel", "bonlylevel",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
