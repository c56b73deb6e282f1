/*
 * Recalculates the linked quantity, price, discount, tax and total fields of one grid row after a
 * cell in that row is edited. Each ICloumnChange handler copies the row hash into a GridRowData
 * with FromHash. It then either zeroes prices or totals when the value it gates on is missing, or
 * passes the row to the matching GridCalculateHelper method. Finally it writes every field back
 * with FillHash, so cleared values also reach the hash. GetChangeHandles maps column keys to these
 * handlers. CalculateHandler's conversion methods each derive one field from others through
 * FormatData rounding, and write 0 instead of dividing by a zero quantity, discount, price or
 * total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using ValtaRia;



namespace ValtaRia
{
    /// <summary>
    /// Handles a quantity edit. Without a price nothing can be multiplied out, so both prices and
    /// totals are zeroed rather than left stale.
    /// </summary>
    public class QtyChange : ICloumnChange
    {
        public void CloumnChange(IHashObject _data)
        {
            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);
            // GridRowData.price starts at 0, so this branch runs only when FromHash leaves the
            // field null.
            if (!gdata.price.HasValue)
            {
                CalculateHandler.ClearAllPrice(gdata);
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.QtyChange(gdata);
            }
            gdata.FillHash(_data);

        }
    }
    public class PriceChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);
            // Without a quantity only the totals are cleared, so the price just entered stays.
            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.PriceChange(gdata);
            }
            gdata.FillHash(_data);
        }
    }
    public class TotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {
            if (_data == null) return;
            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);
            // A cleared total leaves nothing to divide back into a price, so prices are zeroed
            // along with totals; this is the reverse of the quantity handler's order.
            if (!gdata.total.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
                CalculateHandler.ClearAllPrice(gdata);
            }
            else
            {
                GridCalculateHelper.TotalChange(gdata);
            }
            gdata.FillHash(_data);
        }
    }
    public class DiscountChange : ICloumnChange
    {


        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            // Every handler from here down checks qty rather than the edited field. With no
            // quantity only totals are zeroed, so the value just typed into the grid is kept.
            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.DiscountChange(gdata);
            }
            gdata.FillHash(_data);
        }

    }
    public class DiscountPriceChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.DiscountPriceChange(gdata);
            }
            gdata.FillHash(_data);
        }
    }
    public class DiscountTotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.DiscountTotalChange(gdata);
            }

            gdata.FillHash(_data);
        }

    }
    public class TaxRateChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.TaxRateChange(gdata);
            }

            gdata.FillHash(_data);
        }

    }
    public class HanTaxPriceChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.HanTaxPriceChange(gdata);
            }

            gdata.FillHash(_data);
        }
    }
    public class TaxTotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.TaxTotalChange(gdata);
            }

            gdata.FillHash(_data);
        }
    }
    public class HanTaxTotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.HanTaxTotalChange(gdata);
            }

            gdata.FillHash(_data);
        }

    }
    public class FeeTotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.FeeTotalChange(gdata);
            }

            gdata.FillHash(_data);
        }
    }
    public class CostPriceChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.CostPriceChange(gdata);
            }

            gdata.FillHash(_data);
        }
    }
    /// <summary>
    /// Registered in GetChangeHandles under both "mentotal" and "produretotal", as two separate
    /// instances.
    /// </summary>
    public class MenProdTotalChange : ICloumnChange
    {

        public void CloumnChange(IHashObject _data)
        {
            if (_data == null)
                return;
            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.MenProdTotalChange(gdata);
            }

            gdata.FillHash(_data);
        }

    }
    /// <summary>
    /// Not added to the map built by GetChangeHandles, so a lookup by column key there never
    /// returns it.
    /// </summary>
    public class ScPriceChange : ICloumnChange
    {
        public void CloumnChange(IHashObject _data)
        {

            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(_data);

            if (!gdata.qty.HasValue)
            {
                CalculateHandler.ClearAllTotal(gdata);
            }
            else
            {
                GridCalculateHelper.ScPriceChange(gdata);
            }

            gdata.FillHash(_data);
        }
    }

    public static class CalculateHandler
    {
        /// <summary>
        /// Working copy of one grid row, filled by FromHash and written back by FillHash. Nullable
        /// decimals let a missing cell be told apart from 0. Numbers default to 0, except urate,
        /// which defaults to 1. Strings default to empty.
        /// </summary>
        public class GridRowData : ObjectHashMapper
        {

            public string bcode = string.Empty;
            public string ptypeid = string.Empty;
            public decimal? qty = 0;
            public decimal? price = 0;
            public decimal? discountprice = 0;
            public decimal? hantaxprice = 0;
            public decimal? total = 0;
            public decimal? discounttotal = 0;
            public decimal? taxtotal = 0;
            public decimal? hantaxtotal = 0;
            public decimal? taxrate = 0;
            public decimal? discount = 0;
            public decimal? retailprice = 0;
            public decimal? retailtotal = 0;
            public string mixqty = string.Empty;
            public string baseqty = string.Empty;
            public string secqty1 = string.Empty;
            public string secqty2 = string.Empty;
            public string uname = string.Empty;
            public decimal? urate = 1;
            public decimal? feetotal = 0;
            public decimal? adtotal = 0;
            public decimal? intotal = 0;
            public decimal? inprice = 0;
            public decimal? costtotal = 0;
            public decimal? costprice = 0;
            public decimal? mentotal = 0;
            public decimal? produretotal = 0;
            public int unit = 0;
            public decimal? scprice = 0;
            public decimal? sctotal = 0;
            public decimal? pregain = 0;
            public bool zeroptypetype = false;
            public string maxerrorvalue = "";
            public bool hasretailcolumn = true; // 是否存在零售列
        }

        /// <summary>
        /// 店铺带单明细计算统一接口
        /// </summary>
        /// <param name="data"></param>
        public static void CalculateRowData(IHashObject data)
        {
            // Recalculates a whole row as if its quantity had been edited. Unlike QtyChange, it
            // does not first check for a missing price.
            if (data == null)
                return;
            CalculateHandler.GridRowData gdata = new CalculateHandler.GridRowData();
            gdata.FromHash(data);
            GridCalculateHelper.QtyChange(gdata);
            gdata.FillHash(data);
        }

        /// <summary>
        /// Builds a fresh dictionary with new handler instances on each call, keyed by the
        /// GridRowData field name of the edited column. Dictionary.Add throws on a repeated key, so
        /// each column key may appear only once.
        /// </summary>
        public static IDictionary<string, ICloumnChange> GetChangeHandles()
        {
            IDictionary<string, ICloumnChange> hdls = new Dictionary<string, ICloumnChange>();
            hdls.Add("qty", new QtyChange());
            hdls.Add("price", new PriceChange());

            hdls.Add("total", new TotalChange());

            hdls.Add("discount", new DiscountChange());
            hdls.Add("discountprice", new DiscountPriceChange());
            hdls.Add("discounttotal", new DiscountTotalChange());

            hdls.Add("taxrate", new TaxRateChange());
            hdls.Add("hantaxprice", new HanTaxPriceChange());

            hdls.Add("taxtotal", new TaxTotalChange());
            hdls.Add("hantaxtotal", new HanTaxTotalChange());

            hdls.Add("feetotal", new FeeTotalChange());
            hdls.Add("costprice", new CostPriceChange());

            hdls.Add("mentotal", new MenProdTotalChange());
            hdls.Add("produretotal", new MenProdTotalChange());

            return hdls;
        }

        #region 价格转换为金额
        internal static void PriceToTotal(GridRowData data)
        {
            // Applies no FormatData rounding, unlike the other conversions. A null price or qty
            // makes total null through lifted arithmetic. Example: 2.5 × 4 = 10.
            data.total = data.price * data.qty;
        }
        #endregion

        #region 折后金额转换为金额
        internal static void DiscountTotalToTotal(GridRowData data)
        {
            // A zero discount would divide by zero, so the total is set to 0 instead.
            if (FormatData.FormatDiscount(data.discount) == 0)
            {
                data.total = 0;
                return;
            }
            // Undoes the discount: a discount total of 80 at a discount of 0.8 gives 80 / 0.8 =
            // 100.
            data.total = FormatData.FormatTotal(FormatData.FormatTotal(data.discounttotal) / FormatData.FormatDiscount(data.discount));
        }
        #endregion

        #region 获取折后金额
        internal static void TotalToDiscountTotal(GridRowData data)
        {
            // Inverse of DiscountTotalToTotal: 100 × 0.8 = 80. The discount is a ratio, not a
            // percentage.
            data.discounttotal = FormatData.FormatTotal(FormatData.FormatTotal(data.total) * FormatData.FormatDiscount(data.discount));
        }
        #endregion

        #region 折后单价和数量计算出折后金额
        internal static void DiscountPriceToDiscountTotal(GridRowData data)
        {
            // Example: a discount price of 8 × qty 5 = 40.
            data.discounttotal = FormatData.FormatTotal(FormatData.FormatPrice(data.discountprice) * FormatData.FormatQty(data.qty));
        }
        #endregion

        internal static void DiscountPriceToDiscountTotalByPrice(GridRowData data)
        {
            // Reaches the same 40 from price 10 × qty 5 × 0.8. Working from the original price
            // keeps a rounded discount price from skewing the total.
            data.discounttotal = FormatData.FormatTotal(FormatData.FormatPrice(data.price) * FormatData.FormatQty(data.qty) * FormatData.FormatDiscount(data.discount));
        }

        #region 含税金额转换为折后金额
        internal static void TaxTotalToDiscountTotal(GridRowData data)
        {
            if (FormatData.FormatTax(data.taxrate) == 0)
            {
                data.discounttotal = FormatData.FormatTotal(data.hantaxtotal);
                return;
            }
            // Removes tax from the inclusive total: 113 at 13% gives 113 / 1.13 = 100. A zero rate
            // is handled above by copying the inclusive total.
            data.discounttotal = FormatData.FormatTotal(FormatData.FormatTotal(data.hantaxtotal) / (1 + FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion

        internal static void TaxTotalToDiscountTotalByTaxAmount(GridRowData data)
        {
            // Used when the tax amount is known instead of the rate: 113 − 13 = 100.
            data.discounttotal = FormatData.FormatTotal(FormatData.FormatTotal(data.hantaxtotal) - FormatData.FormatTotal(data.taxtotal));
        }

        #region 含税单价转换为折后单价
        internal static void TaxPriceToDiscountPrice(GridRowData data)
        {
            if (FormatData.FormatTax(data.taxrate) == 0)
            {
                data.discountprice = FormatData.FormatPrice(data.hantaxprice);
                return;
            }
            // A tax-inclusive price of 11.3 at 13% gives 11.3 / 1.13 = 10. As with totals, a zero
            // rate copies the tax-inclusive price.
            data.discountprice = FormatData.FormatPrice(FormatData.FormatPrice(data.hantaxprice) / (1 + FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion
        #region 折后金额转折后单价
        internal static void DiscountTotalToDiscountPrice(GridRowData data)
        {
            // A zero quantity gives no per-unit value, so the discount price becomes 0 rather than
            // dividing by zero.
            if (FormatData.FormatQty(data.qty) == 0)
            {
                data.discountprice = 0;
                return;
            }
            // Example: a discount total of 40 / qty 5 = 8.
            data.discountprice = FormatData.FormatPrice(FormatData.FormatTotal(data.discounttotal) / FormatData.FormatQty(data.qty));
        }
        #endregion

        internal static void PriceToDiscountPrice(GridRowData data)
        {
            // Example: price 10 × discount 0.8 = 8.
            data.discountprice = FormatData.FormatPrice(FormatData.FormatPrice(data.price) * FormatData.FormatDiscount(data.discount));
        }

        #region 折后金额转含税金额
        internal static void DiscountTotalToTaxTotal(GridRowData data)
        {
            // Only a non-null zero quantity returns early, keeping the previous hantaxtotal. A
            // null quantity falls through and recomputes.
            if (data.qty == 0 && data.qty != null)
            {
                return;
            }
            // Adds tax at the percentage rate: 100 × (1 + 13 / 100) = 113.
            data.hantaxtotal = FormatData.FormatTotal(FormatData.FormatTotal(data.discounttotal) * (1 + FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion
        #region 含税单价转含税金额
        internal static void TaxPriceToTaxTotal(GridRowData data)
        {
            // Same zero-quantity rule as DiscountTotalToTaxTotal, keeping the existing
            // tax-inclusive total.
            if (data.qty == 0 && data.qty != null)
            {
                return;
            }
            // Example: 11.3 × 10 = 113.
            data.hantaxtotal = FormatData.FormatTotal(FormatData.FormatPrice(data.hantaxprice) * (FormatData.FormatQty(data.qty)));
        }
        #endregion
        #region 含税金额换算成单价
        internal static void TaxTotalToTaxPrice(GridRowData data)
        {
            // A zero quantity writes 0 instead of dividing.
            if (FormatData.FormatQty(data.qty) == 0)
            {
                data.hantaxprice = 0;
                return;
            }
            // Example: 113 / 10 = 11.3.
            data.hantaxprice = FormatData.FormatPrice(FormatData.FormatTotal(data.hantaxtotal) / FormatData.FormatQty(data.qty));
        }
        #endregion
        #region 折后单价转换为含税单价
        internal static void DiscountPriceToTaxPrice(GridRowData data)
        {
            // Example: 10 × 1.13 = 11.3.
            data.hantaxprice = FormatData.FormatPrice(FormatData.FormatPrice(data.discountprice) * (1 + FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion

        #region 折后金额和含税金额计算出税额
        internal static void TaxAmountToTaxTotal(GridRowData data)
        {
            // With no discount total, the tax-inclusive total is cleared and taxtotal keeps its
            // old value.
            if (!data.discounttotal.HasValue)
            {
                data.hantaxtotal = null;
                return;
            }
            // The tax is the difference between the two totals: 113 − 100 = 13.
            data.taxtotal = FormatData.FormatTotal(FormatData.FormatTotal(data.hantaxtotal) - FormatData.FormatTotal(data.discounttotal));
        }
        #endregion
        #region 含税金额和税率计算出税额
        internal static void TaxAmountToTaxTotalByTax(GridRowData data)
        {
            // A zero rate means no tax, so taxtotal is set to 0 and the formula below is skipped.
            if (FormatData.FormatTax(data.taxrate) == 0)
            {
                data.taxtotal = 0;
                return;
            }
            // Extracts the tax part of a tax-inclusive total: 113 × 0.13 / 1.13 = 13.
            data.taxtotal = FormatData.FormatTotal(FormatData.FormatTotal(data.hantaxtotal)* (FormatData.FormatTax(data.taxrate)/100) / (1 + FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion

        #region  折后单价计算出税额
        internal static void DiscountPriceToTaxTotal(GridRowData data)
        {
            if (FormatData.FormatTax(data.taxrate) == 0)
            {
                data.taxtotal = 0;
                return;
            }
            // Computes tax from the price side rather than the totals: 10 × qty 10 × 0.13 = 13.
            // Its rounding can differ slightly from the totals-based methods.
            data.taxtotal = FormatData.FormatTotal(FormatData.FormatPrice(data.discountprice) * FormatData.FormatQty(data.qty) * (FormatData.FormatTax(data.taxrate) / 100));
        }
        #endregion

        internal static void TotalToPrice(GridRowData data)
        {
            // A zero quantity writes a price of 0 rather than dividing by zero.
            if (FormatData.FormatQty(data.qty) == 0)
            {
                data.price = 0;
                return;
            }
            // Example: total 100 / qty 10 = 10.
            data.price = FormatData.FormatPrice(FormatData.FormatTotal(data.total) / FormatData.FormatQty(data.qty));
        }
        #region 折后单价折扣转换为原价
        internal static void DiscountPriceToPrice(GridRowData data)
        {
            // A zero discount would divide by zero, so the price is set to 0.
            if (FormatData.FormatDiscount(data.discount) == 0)
            {
                data.price = 0;
                return;
            }
            // Example: discount price 8 / 0.8 = 10.
            data.price = FormatData.FormatPrice(FormatData.FormatPrice(data.discountprice) / FormatData.FormatDiscount(data.discount));

        }
        #endregion
        #region 折后单价转折扣
        internal static void DiscountPriceToDiscount(GridRowData data)
        {
            // Without an original price no ratio exists, so the discount becomes 0.
            if (FormatData.FormatPrice(data.price) == 0)
            {
                data.discount = 0;
                return;
            }
            // Example: 8 / 10 = 0.8, the same ratio form used by the other discount methods.
            data.discount = FormatData.FormatDiscount(FormatData.FormatPrice(data.discountprice) / FormatData.FormatPrice(data.price));
        }
        #endregion

        /// <summary>
        /// Public, unlike most conversions. Example: retail price 12 × qty 5 = 60.
        /// </summary>
        public static void ToRetailTotal(GridRowData data)
        {
            data.retailtotal = FormatData.FormatTotal(FormatData.FormatPrice(data.retailprice) * FormatData.FormatQty(data.qty));
        }

        /// <summary>
        /// Converts the entered quantity to base units, then stores four text breakdowns of it. It
        /// always returns true.
        /// </summary>
        public static bool ToQtyMix(GridRowData data)
        {
            int unit = data.unit;
            decimal qty = 0;
            // unit 1 reads the "uassrate1" conversion rate from the ptype cache, and any other
            // positive unit reads "uassrate2". Example: qty 3 at a rate of 12 gives 36 base units.
            // A unit of 0 or less uses qty unchanged.
            if (unit > 0)
            {
                string uassrate = unit == 1 ? "uassrate1" : "uassrate2";
                // 格式化数量，避免出现 E+ ，针对[转数]为分数的情况
                qty = Convert.ToDecimal(data.qty * Convert.ToDecimal(AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", data.ptypeid, uassrate)));
            }
            else
            {
                // 格式化数量，避免出现 E+ ，针对[转数]为分数的情况
                qty = Convert.ToDecimal(data.qty);
            }
            // The same base quantity is passed each time. Only the second argument (-1, 0, 1, 2)
            // and the flag after qty change, selecting which breakdown GetBillMixQty returns.
            data.mixqty = ClientBillUtils.GetBillMixQty(data.ptypeid, -1, qty, 1, 0);   //T总,包含小数
            data.baseqty = ClientBillUtils.GetBillMixQty(data.ptypeid, 0, qty, 0, 0);   //T基本
            data.secqty1 = ClientBillUtils.GetBillMixQty(data.ptypeid, 1, qty, 0, 0);   //T辅一    
            data.secqty2 = ClientBillUtils.GetBillMixQty(data.ptypeid, 2, qty, 0, 0);   //T辅二  

            return true;
        }

        #region 税额和折后金额计算出税率
        public static void TaxTotalToTax(GridRowData data)
        {
            // A zero discount total would divide by zero, so the rate becomes 0.
            if (FormatData.FormatTotal(data.discounttotal) == 0)
            {
                data.taxrate = 0;
                return;
            }
            // Inverse of the percentage rate used above: 13 / 100 × 100 = 13. The operands are not
            // passed through FormatData before dividing.
            data.taxrate = FormatData.FormatTax((data.taxtotal / data.discounttotal) * 100);
        }
        #endregion

        /// <summary>
        /// Zeroes the computed totals and empties maxerrorvalue. retailtotal, adtotal, mentotal and
        /// produretotal are left unchanged.
        /// </summary>
        internal static void ClearAllTotal(GridRowData data)
        {
            data.total = 0;
            data.discounttotal = 0;
            data.taxtotal = 0;
            data.hantaxtotal = 0;
            data.feetotal = 0;
            data.intotal = 0;
            data.costtotal = 0;
            data.sctotal = 0;
            data.maxerrorvalue = "";
        }

        /// <summary>
        /// Zeroes every derived price. retailprice and scprice are left unchanged.
        /// </summary>
        internal static void ClearAllPrice(GridRowData data)
        {
            data.price = 0;
            data.discountprice = 0;
            data.hantaxprice = 0;
            data.inprice = 0;
            data.costprice = 0;
        }

    }
}
