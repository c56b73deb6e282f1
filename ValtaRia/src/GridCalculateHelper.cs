/*
 * Recalculates the dependent price and amount fields of one grid row after the user edits a single
 * column, with one static handler per edited column. Most handlers first snapshot the row with
 * datacopy and then derive values in a fixed chain: quantity times price gives total, total times
 * discount gives the discounted total, the tax rate gives the tax-inclusive total, and tax, margin
 * and inbound amounts follow. After each large total they call CheckData. A result over one
 * billion writes a message onto the snapshot, and the snapshot is copied back, so the row returns
 * to its pre-edit values and carries the message in maxerrorvalue. In most handlers, rows flagged
 * zeroptypetype have qty forced to 1 while computing and reset to 0 at the end.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Global.Rescourse;
using ValtaRia;
using Grasp.Carpa.ClientCommon;
using Grasp.Carpa.ServiceModel;
using Grasp.Carpa.Silverlight;

using Grasp.Carpa.Scheme;

namespace ValtaRia
{
    /// <summary>
    /// Stateless: every handler works only on the row passed in, and each edit is recalculated in a
    /// single call.
    /// </summary>
    public class GridCalculateHelper
    {
        /// <summary>
        /// Copies the listed fields from the first row onto the second, in both directions: live
        /// row to snapshot before an edit, and snapshot to live row on rollback. Because
        /// maxerrorvalue is among the fields, an error message set on the snapshot reaches the live
        /// row during rollback. Fields not listed here, such as mentotal and produretotal (which
        /// MenProdTotalChange reads), are left untouched on the target.
        /// </summary>
        public static void datacopy(CalculateHandler.GridRowData soucuedata, CalculateHandler.GridRowData descdata)
        {
            descdata.bcode = soucuedata.bcode;
            descdata.ptypeid = soucuedata.ptypeid;
            descdata.qty = soucuedata.qty;
            descdata.price = soucuedata.price;
            descdata.discountprice = soucuedata.discountprice;
            descdata.hantaxprice = soucuedata.hantaxprice;
            descdata.total = soucuedata.total;
            descdata.discounttotal = soucuedata.discounttotal;
            descdata.taxtotal = soucuedata.taxtotal;
            descdata.hantaxtotal = soucuedata.hantaxtotal;
            descdata.taxrate = soucuedata.taxrate;
            descdata.discount = soucuedata.discount;
            descdata.retailprice = soucuedata.retailprice;
            descdata.retailtotal = soucuedata.retailtotal;
            descdata.mixqty = soucuedata.mixqty;
            descdata.baseqty = soucuedata.baseqty;
            descdata.secqty1 = soucuedata.secqty1;
            descdata.secqty2 = soucuedata.secqty2;
            descdata.uname = soucuedata.uname;
            descdata.urate = soucuedata.urate;
            descdata.unit = soucuedata.unit;
            descdata.feetotal = soucuedata.feetotal;
            descdata.adtotal = soucuedata.adtotal;
            descdata.intotal = soucuedata.intotal;
            descdata.inprice = soucuedata.inprice;


            descdata.costtotal = soucuedata.costtotal;
            descdata.costprice = soucuedata.costprice;
            descdata.scprice = soucuedata.scprice;
            descdata.sctotal = soucuedata.sctotal;
            descdata.pregain = soucuedata.pregain;

            // Copying the message field on rollback is what surfaces CheckData's text on the
            // edited row.
            descdata.maxerrorvalue = soucuedata.maxerrorvalue;
            descdata.zeroptypetype = soucuedata.zeroptypetype;
            descdata.hasretailcolumn = soucuedata.hasretailcolumn;

        }

        /// <summary>
        /// Returns false when a derived value is above 1,000,000,000 and writes the message onto
        /// the row it is given. Callers pass the snapshot, not the live row. The column name only
        /// chooses the label in the message, and an unlisted name leaves the label empty.
        /// </summary>
        public static Boolean CheckData(CalculateHandler.GridRowData descdata, decimal? datavalue, string colname)
        {
            string colstring = "";
            switch (colname)
            {
                case "hantaxtotal": colstring = "含税金额"; break;
                case "discounttotal": colstring = "折后金额"; break;
                case "total": colstring = "金额"; break;
                case "discount": colstring = "折扣"; break;
                case "taxrate": colstring = "税率"; break;
                case "taxtotal": colstring = "税额"; break;
                case "feetotal": colstring = "运费"; break;
                case "intotal": colstring = "入库金额"; break;
                case "costtotal": colstring = "成本金额"; break;
                case "retailtotal": colstring = "零售金额"; break;
                case "sctotal":colstring = "参考金额";break;
                case "secqty1": colstring = "辅助数量1"; break;
                case "secqty2": colstring = "辅助数量2"; break;
                case "qty": colstring = "数量"; break;
            }

            // A null nullable value fails the 'is decimal' test and passes. The limit is strict
            // and one-sided: exactly 1,000,000,000 passes, and negative values are never rejected.
            if(datavalue is decimal && (decimal)datavalue>1000000000)
            {
                descdata.maxerrorvalue = "运算结果" + colstring + "列超过允许的值，系统将自动还原为修改前的值！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Recalculates after a quantity edit: cost, gross, discounted, tax-inclusive and retail
        /// totals, then tax, margin and inbound figures. Each total is checked against the limit
        /// before the next one is built from it.
        /// </summary>
        public static void QtyChange(CalculateHandler.GridRowData data)
        {
            // The snapshot is taken before ToQtyMix runs, so any rollback also undoes whatever
            // ToQtyMix changed on the row.
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            CalculateHandler.ToQtyMix(data);

            // The secondary quantities are strings, and an empty string is treated as 0 for the
            // limit check.
            if(!CheckData(checkdata,Convert.ToDecimal(string.IsNullOrEmpty(data.secqty1)?"0":data.secqty1),"secqty1"))
            {
                datacopy(checkdata,data);
                return;
            }
            if (!CheckData(checkdata, Convert.ToDecimal(string.IsNullOrEmpty(data.secqty2) ? "0" : data.secqty2), "secqty2"))
            {
                datacopy(checkdata, data);
                return;
            }
            if (!CheckData(checkdata,data.qty,"qty"))
            {
                datacopy(checkdata, data);
                return;                
            }

            // The snapshot still holds the original qty, so an early return below restores it
            // rather than leaving qty at 1.
            if (data.zeroptypetype) data.qty = 1;
            data.costtotal = FormatData.FormatTotal(data.costprice * data.qty);
            if (!CheckData(checkdata, data.costtotal, "costtotal"))
            {
                datacopy(checkdata, data);
                return;                
            }
            data.total = FormatData.FormatTotal(data.qty * data.price);
            if (!CheckData(checkdata, data.total, "total"))
            {
                datacopy(checkdata, data);
                return;
            }
            // discount is a multiplier, not a percentage: for example, total 200 with discount 0.9
            // gives discounttotal 180.
            data.discounttotal = FormatData.FormatTotal(data.total * data.discount);
            if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            // With qty 0 the discounted price cannot come from a division, so it is taken from
            // price times discount instead.
            if (data.qty != 0)
                data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);
            else
                data.discountprice = data.price * data.discount;
           
            // taxrate is a percentage: a discounttotal of 100 at rate 13 gives 100 × 1.13 = 113.
            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1+(data.taxrate/100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            // When qty is 0, hantaxprice keeps its previous value.
            if (data.qty != 0)
                data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);

            // The tax is the difference of the two rounded totals, so tax-inclusive total minus
            // tax always equals the discounted total exactly: 113 − 100 = 13.
            data.taxtotal = data.hantaxtotal - data.discounttotal;

            // The retail total is only maintained when the grid shows a retail column.
            if (data.hasretailcolumn)
            {
                data.retailtotal = FormatData.FormatTotal(data.qty * data.retailprice);
                if (!CheckData(checkdata, data.retailtotal, "retailtotal"))
                {
                    datacopy(checkdata, data);
                    return;
                }
            }
            // adtotal is the gross total, before discount, minus cost.
            data.adtotal = data.total - data.costtotal;
            // The inbound total adds the fee to the discounted total: 180 + 20 = 200, and with qty
            // 10 inprice becomes 20.
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if(data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after a unit price edit, following the same chain as QtyChange but without
        /// touching the cost and retail totals.
        /// </summary>
        public static void PriceChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            data.total = FormatData.FormatTotal(data.qty * data.price);//标准格式
            if (!CheckData(checkdata, data.total, "total"))
            {
                datacopy(checkdata, data);
                return;
            }
            data.discounttotal = FormatData.FormatTotal(data.total * data.discount);//标准格式
            if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            // When qty is 0, the discounted price comes straight from price × discount, and the
            // tax-inclusive price below is built from that, so per-unit prices stay filled in even
            // when there are no totals to divide.
            if (data.qty != 0)
                data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);
            else
                data.discountprice = FormatData.FormatPrice(data.price * data.discount);

            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            if (data.qty != 0)
                data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);
            else
                data.hantaxprice = FormatData.FormatPrice(data.discountprice * (1+(data.taxrate / 100)));

            data.taxtotal = data.hantaxtotal - data.discounttotal;

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
            {
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);

                #region 后加的如果数量不为0 且单价与折扣全为0，则默认折扣为1；
                // This runs after all the derived values, so the defaulted discount of 1 only
                // affects later edits, not the totals just computed with discount 0.
                if (data.price == 0 && data.discount == 0)
                    data.discount = 1;
                #endregion
            }

            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after a gross total edit by deriving the unit price back from it and then
        /// rebuilding the discounted, tax and inbound figures.
        /// </summary>
        public static void TotalChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            // With qty null or 0 nothing is recalculated, because every per-unit value here
            // divides by qty. The row keeps the new total with the old prices.
            if (data.qty != null)
            {
                if (data.qty != 0)
                {
                    // Back-derived price: a total of 250 on qty 10 gives price 25.
                    data.price = FormatData.FormatPrice(data.total / data.qty);//单价
                    data.discounttotal = FormatData.FormatTotal(data.total * data.discount);//折后金额

                    // The entered total itself is not limit-checked here; only the values derived
                    // from it are.
                    if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }

                    data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);//折后净价

                    data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));

                    if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }


                    data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);//含税价

                    data.taxtotal = data.hantaxtotal - data.discounttotal;

                    data.adtotal = data.total - data.costtotal;
                    data.intotal = data.discounttotal + data.feetotal;
                    data.inprice = FormatData.FormatPrice(data.intotal / data.qty);

                    if (data.qty != 0 && data.price == 0 && data.discount == 0)
                        data.discount = 1;
                }
            }

            if (data.zeroptypetype) data.qty = 0;

        }

        /// <summary>
        /// Recalculates after a discount edit. A discount of zero or below is replaced by 1 (no
        /// discount) before it is used.
        /// </summary>
        public static void DiscountChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            if (data.discount <= 0) data.discount = 1;
            data.discounttotal = FormatData.FormatTotal(data.total * data.discount);//折后金额
            if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            // With qty 0 the per-unit prices are built from price and discount rather than by
            // dividing the totals.
            if (data.qty != 0)
            {
                data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);//折后净价
                data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);//含税价
            }
            else
            {
                data.discountprice = FormatData.FormatPrice(data.price * data.discount);//折后净价
                data.hantaxprice = FormatData.FormatPrice(data.discountprice * (1+(data.taxrate / 100)));//含税价
            }

            data.taxtotal = data.hantaxtotal - data.discounttotal;

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);

            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after the discounted unit price is edited, deriving the discounted total
        /// from it and the discount ratio back from the undiscounted price.
        /// </summary>
        public static void DiscountPriceChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            data.discounttotal = FormatData.FormatTotal(data.discountprice * data.qty);//折后金额
            if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
            {
                datacopy(checkdata, data);
                return;
            }
            // A zero price would make the ratio undefined, so the discount falls back to 1. For
            // example, price 20 with discountprice 18 gives discount 0.9.
            data.discount = data.price == 0 ? 1 : FormatData.FormatDiscount(data.discountprice / data.price);//折扣

            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            if (data.qty != 0)
                data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);//含税价
            else
                data.hantaxprice = FormatData.FormatPrice(data.discountprice * (1+(data.taxrate/100)));//含税价

            data.taxtotal = data.hantaxtotal - data.discounttotal;

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);

            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after the discounted total is edited. The entered total is not
        /// limit-checked; only the tax-inclusive total derived from it is.
        /// </summary>
        public static void DiscountTotalChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            data.discountprice = data.qty == 0 ? 0 : FormatData.FormatPrice(data.discounttotal / data.qty);//折后净价
            // The unrounded quotient is kept separately so the discount is not skewed by price
            // rounding. For example, 100 over qty 3 gives 33.333…, and with price 40 the discount
            // comes from 33.333…/40 rather than from the rounded price.
            decimal? discountprice = data.qty == 0 ? 0 : data.discounttotal / data.qty;//折后净价

            data.discount = data.price == 0 ? 1 : FormatData.FormatDiscount(discountprice / data.price);//折扣

            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }


            // With qty 0 the tax-inclusive price is set to 0, matching the discounted price above.
            data.hantaxprice = data.qty == 0 ? 0 : FormatData.FormatPrice(data.hantaxtotal / data.qty);//含税价

            data.taxtotal = data.hantaxtotal - data.discounttotal;

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);

            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after a tax rate edit by calling CalculateHandler steps in sequence. There
        /// is no snapshot and no CheckData here, so the limit does not apply and maxerrorvalue
        /// keeps its earlier text.
        /// </summary>
        public static void TaxRateChange(CalculateHandler.GridRowData data)
        {
            // A zero discount is treated as no discount: discount becomes 1, and the discounted
            // price and total are reset to the undiscounted ones before the tax steps read them.
            if (data.discount == 0) { data.discount = 1; data.discountprice = data.price; data.discounttotal = data.total; }

            if (data.zeroptypetype) data.qty = 1;

            CalculateHandler.DiscountTotalToTaxTotal(data);

            // qty picks which CalculateHandler step fills the tax-inclusive price, keeping qty 0
            // on the path that does not start from the total.
            if (data.qty != 0)
                CalculateHandler.TaxTotalToTaxPrice(data);
            else
                CalculateHandler.DiscountPriceToTaxPrice(data);

            CalculateHandler.TaxAmountToTaxTotal(data);

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after the tax-inclusive unit price is edited, going through
        /// CalculateHandler steps with no rollback or limit check.
        /// </summary>
        public static void HanTaxPriceChange(CalculateHandler.GridRowData data)
        {
            if (data.zeroptypetype) data.qty = 1;

            CalculateHandler.TaxPriceToTaxTotal(data);

            // This strips the tax from the price: 113 at a rate of 13 gives 113 / 1.13 = 100.
            data.discountprice = FormatData.FormatPrice(data.hantaxprice / (1+(data.taxrate / 100)));//折后净价
            CalculateHandler.DiscountPriceToTaxTotal(data);
            CalculateHandler.TaxTotalToDiscountTotalByTaxAmount(data);
            CalculateHandler.DiscountTotalToTotal(data);
            CalculateHandler.DiscountPriceToPrice(data);

            data.adtotal = data.total - data.costtotal;           
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after the tax amount is edited. It derives a tax rate from the amount, then
        /// rebuilds the tax-inclusive total from that rate and works backwards to the discounted
        /// and gross prices and totals.
        /// </summary>
        public static void TaxTotalChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            // The rate is only back-calculated when the price is non-zero. It is a percentage: a
            // taxtotal of 13 on a discounttotal of 100 gives 13.
            if (data.price.Abs() >= 0.000001M)
            {
                // A zero discounted total gives no base for a rate, so both the rate and the tax
                // amount are zeroed.
                if (data.discounttotal != 0)
                    data.taxrate = FormatData.FormatTax(data.taxtotal / data.discounttotal * 100);
                else
                {
                    data.taxrate = FormatData.FormatTax(0);
                    data.taxtotal = FormatData.FormatTotal(0);
                }
            }

            // Any tax amount of 0.05 or less in magnitude is treated as no tax, even when a rate
            // was just derived from it.
            if (data.taxtotal.Abs() <= 0.05M)
            {
                data.taxrate = FormatData.FormatTax(0);
                data.taxtotal = FormatData.FormatTotal(0);
            }

            // This uses the rounded rate, which is either back-calculated above or, when price is
            // zero, the rate already on the row.
            data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
            if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
            {
                datacopy(checkdata, data);
                return;
            }

            if (data.qty != 0)
                data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);
            data.discountprice = FormatData.FormatPrice(data.hantaxprice / (1+(data.taxrate / 100)));//折后净价
            // The discounted total is rebuilt as tax-inclusive minus the entered tax, so the two
            // always reconcile. For example, 113 − 13 gives 100.
            data.discounttotal = data.hantaxtotal - data.taxtotal;

            // Gross figures are recovered by undoing the discount: 180 at discount 0.9 gives 200.
            // A zero discount leaves them equal to the discounted figures.
            data.total = data.discount == 0 ? data.discounttotal : FormatData.FormatTotal(data.discounttotal / data.discount);

            data.price = data.discount == 0 ? data.discountprice : FormatData.FormatPrice(data.discountprice / data.discount);

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates after the tax-inclusive total is edited. The CalculateHandler steps run in
        /// this order, each one reading the fields written by the steps before it. The snapshot is
        /// taken, but no limit check follows.
        /// </summary>
        public static void HanTaxTotalChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
           CalculateHandler.TaxAmountToTaxTotalByTax(data);
           CalculateHandler.TaxTotalToDiscountTotalByTaxAmount(data);
           CalculateHandler.TaxTotalToTaxPrice(data);
           CalculateHandler.DiscountTotalToDiscountPrice(data);
           CalculateHandler.DiscountTotalToTotal(data);
           CalculateHandler.TotalToPrice(data);

            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates only the margin and inbound figures after the fee is edited. The fee does
        /// not affect the price or tax chain.
        /// </summary>
        public static void FeeTotalChange(CalculateHandler.GridRowData data)
        {
            // This applies the same zero-discount normalisation as TaxRateChange, so intotal is
            // built from a non-empty discounted total.
            if (data.discount == 0) { data.discount = 1; data.discountprice = data.price; data.discounttotal = data.total; }

            // As in the other handlers, adtotal is the gross total minus cost.
            data.adtotal = data.total - data.costtotal;
            data.intotal = data.discounttotal + data.feetotal;

            // qty is set to 1 only for the inbound price, so a flagged row's inprice equals its
            // intotal.
            if (data.zeroptypetype) data.qty = 1;
            if (data.qty != 0)
                data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
            if (data.zeroptypetype) data.qty = 0;
        }

        /// <summary>
        /// Recalculates the cost total and margin after a cost price edit. Unlike the other
        /// handlers, it does not substitute 1 for qty on zeroptypetype rows.
        /// </summary>
        public static void CostPriceChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            data.costtotal = FormatData.FormatTotal(data.qty * data.costprice);
            if (!CheckData(checkdata, data.costtotal, "costtotal"))
            {
                datacopy(checkdata, data);
                return;
            }
            data.adtotal = data.total - data.costtotal;
        }

        /// <summary>
        /// Recalculates the retail total after a retail price edit. qty is restored for
        /// zeroptypetype rows before the check, so a rollback and a normal exit leave qty the same.
        /// </summary>
        public static void RetailPriceChange(CalculateHandler.GridRowData data)
        {

            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            data.retailtotal = FormatData.FormatTotal(data.qty * data.retailprice);
            if (data.zeroptypetype) data.qty = 0;
            if (!CheckData(checkdata, data.retailtotal, "retailtotal"))
            {
                datacopy(checkdata, data);
                return;
            }
        }

        /// <summary>
        /// Recalculates the reference total after a reference price edit and sets pregain to the
        /// reference total minus the discounted total.
        /// </summary>
        public static void ScPriceChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.zeroptypetype) data.qty = 1;
            data.sctotal = FormatData.FormatTotal(data.qty * data.scprice);
            if (data.zeroptypetype) data.qty = 0;
            if (!CheckData(checkdata, data.sctotal, "sctotal"))
            {
                datacopy(checkdata, data);
                return;
            }
            // For example, a reference total of 220 against a discounted total of 180 gives
            // pregain 40.
            data.pregain = data.sctotal - data.discounttotal;

        }

        /// <summary>
        /// Recalculates when the gross total is made up of mentotal plus produretotal, then follows
        /// the same chain as TotalChange. With qty null or 0 nothing changes, and zeroptypetype is
        /// not consulted.
        /// </summary>
        public static void MenProdTotalChange(CalculateHandler.GridRowData data)
        {
            CalculateHandler.GridRowData checkdata = new CalculateHandler.GridRowData();

            data.maxerrorvalue = "";
            datacopy(data, checkdata);

            if (data.qty != null)
            {
                if (data.qty != 0)
                {
                    // mentotal and produretotal are not part of the snapshot, so a rollback
                    // restores the derived fields but leaves these two inputs as entered.
                    data.total = FormatData.FormatTotal(data.mentotal + data.produretotal);//标准格式
                    if (!CheckData(checkdata, data.total, "total"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }

                    // The price is back-derived from the summed total. For example, 300 + 200 over
                    // qty 10 gives price 50.
                    data.price = FormatData.FormatPrice(data.total / data.qty);//标准格式
                    data.discounttotal = FormatData.FormatTotal(data.total * data.discount);//标准格式
                    if (!CheckData(checkdata, data.discounttotal, "discounttotal"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }

                    data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);

                    data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
                    if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }

                    data.discountprice = FormatData.FormatPrice(data.discounttotal / data.qty);

                    data.hantaxtotal = FormatData.FormatTotal(data.discounttotal * (1 + (data.taxrate / 100)));
                    if (!CheckData(checkdata, data.hantaxtotal, "hantaxtotal"))
                    {
                        datacopy(checkdata, data);
                        return;
                    }

                    data.hantaxprice = FormatData.FormatPrice(data.hantaxtotal / data.qty);//含税价

                    data.taxtotal = data.hantaxtotal - data.discounttotal;

                    data.adtotal = data.total - data.costtotal;
                    data.intotal = data.discounttotal + data.feetotal;
                    data.inprice = FormatData.FormatPrice(data.intotal / data.qty);
                }
            }
        }

    }

}
