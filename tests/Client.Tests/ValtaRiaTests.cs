using System;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using DorneLix.Proxy;
using ValtaRia;
using ValtaRia.Common;
using Xunit;

namespace Client.Tests
{
    // The proxies share one session cookie: the classes that call the server run one at a time, so that a reply
    // opening a new session does not replace the signed-in one.
    [Collection("Server")]
    public class ValtaRiaTests
    {
        /// <summary>The running web application, whose services the proxies call.</summary>
        private static void UseServer()
        {
            WebServiceProxy.BaseAddress = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
        }

        // The places come from the server's formats (its client cache ditdefinfo): 3 × 2.5 stays 7.5.
        [Fact]
        public void QuantityChangeRoundsTheTotalToTheServersPlaces()
        {
            UseServer();
            DitDefInfo.Data = null;
            ClientCache.Load(new DitDefInfo());
            IHashObject row = new HashObject(new object[] { "qty", 3m, "price", 2.5m });
            GridRowCalculateHandler.ChangeCloumn("qty", row);
            Assert.Equal(7.5m, row.GetValue<decimal>("total"));
        }

        // A line in the product's second unit (a case of 24 bottles) takes the rate from the server's product row.
        [Fact]
        public void SecondUnitLineTakesItsBaseQuantityFromTheServersProduct()
        {
            UseServer();
            TwoPlaces();
            IHashObject row = new HashObject(new object[] { "ptypeid", "P0001", "unit", 1, "qty", 2m, "price", 30m });
            GridRowCalculateHandler.ChangeCloumn("qty", row);
            Assert.Equal("48", row.GetValue<string>("baseqty"));
            Assert.Equal("2箱", row.GetValue<string>("mixqty"));
        }

        /// <summary>Two places for quantities, prices, totals, discounts and tax rates.</summary>
        private static void TwoPlaces()
        {
            new DitDefInfo().SetData(new HashObject(new object[] { "ditqty", 2, "ditprice", 2, "dittotal", 2, "ditdiscount", 2, "dittax", 2 }));
        }

        [Fact]
        public void QuantityChangeRecomputesTheLineAndRollsBackOverTheLimit()
        {
            TwoPlaces();
            CalculateHandler.GridRowData d = new CalculateHandler.GridRowData { qty = 3, price = 10, discount = 0.9m, taxrate = 13, costprice = 4, feetotal = 1 };
            GridCalculateHelper.QtyChange(d);
            Assert.Equal(new decimal?[] { 30, 27, 9, 30.51m, 10.17m, 3.51m, 18, 28, 9.33m }, new[] { d.total, d.discounttotal, d.discountprice, d.hantaxtotal, d.hantaxprice, d.taxtotal, d.adtotal, d.intotal, d.inprice });
            // A total over one billion leaves the line's figures as they were, with a message.
            d.qty = 200000000;
            GridCalculateHelper.QtyChange(d);
            Assert.Equal(30, d.total);
            Assert.Equal(12, d.costtotal);
            Assert.StartsWith("运算结果金额列", d.maxerrorvalue);
            // A product with no quantity is priced as one unit, then its quantity goes back to 0.
            d = new CalculateHandler.GridRowData { price = 10, discount = 1, zeroptypetype = true };
            GridCalculateHelper.QtyChange(d);
            Assert.Equal(10, d.total);
            Assert.Equal(0, d.qty);
        }

        [Fact]
        public void TotalDiscountPriceAndTaxEditsFollowTheLineRules()
        {
            TwoPlaces();
            // A total edit gives the price back: 100 over 4 units is 25, at 0.9 a net 90.
            CalculateHandler.GridRowData d = new CalculateHandler.GridRowData { qty = 4, total = 100, discount = 0.9m };
            GridCalculateHelper.TotalChange(d);
            Assert.Equal(25, d.price);
            Assert.Equal(90, d.discounttotal);
            Assert.Equal(22.5m, d.discountprice);
            // A discount of zero or less means none.
            d.discount = -1;
            GridCalculateHelper.DiscountChange(d);
            Assert.Equal(1, d.discount);
            Assert.Equal(100, d.discounttotal);
            // A price edit with a quantity but neither price nor discount sets the discount to 1.
            d = new CalculateHandler.GridRowData { qty = 2 };
            GridCalculateHelper.PriceChange(d);
            Assert.Equal(1, d.discount);
            // A rate edit on an undiscounted line takes price and total as the net ones.
            d = new CalculateHandler.GridRowData { qty = 2, price = 50, total = 100, taxrate = 13 };
            GridCalculateHelper.TaxRateChange(d);
            Assert.Equal(new decimal?[] { 113, 56.5m, 13 }, new[] { d.hantaxtotal, d.hantaxprice, d.taxtotal });
            // A tax edit gives the rate back as a percentage.
            d = new CalculateHandler.GridRowData { qty = 1, price = 100, discount = 1, discounttotal = 100, taxtotal = 13 };
            GridCalculateHelper.TaxTotalChange(d);
            Assert.Equal(new decimal?[] { 13, 113, 100 }, new[] { d.taxrate, d.hantaxtotal, d.discounttotal });
        }

        [Fact]
        public void TaxEditWithoutQuantityAndFeeEditKeepTheLineRules()
        {
            TwoPlaces();
            // A line with quantity 0 keeps its tax-inclusive price when the tax is edited.
            CalculateHandler.GridRowData d = new CalculateHandler.GridRowData { qty = 0, price = 10, discount = 1, discounttotal = 100, taxtotal = 13, hantaxprice = 11.3m };
            GridCalculateHelper.TaxTotalChange(d);
            Assert.Equal(new decimal?[] { 13, 113, 11.3m, 10 }, new[] { d.taxrate, d.hantaxtotal, d.hantaxprice, d.discountprice });
            // A fee edit leaves the profit as the total less the cost.
            d = new CalculateHandler.GridRowData { qty = 2, total = 100, discount = 1, discounttotal = 100, costtotal = 60, feetotal = 5 };
            GridCalculateHelper.FeeTotalChange(d);
            Assert.Equal(new decimal?[] { 40, 105 }, new[] { d.adtotal, d.intotal });
        }

        [Fact]
        public void RowValuesMapOntoTheLinesFieldTypes()
        {
            // A unit given as the decimal 2.0 is taken; an emptied cell leaves the quantity as it was.
            CalculateHandler.GridRowData d = new CalculateHandler.GridRowData();
            d.FromHash(new HashObject(new object[] { "unit", 2.0m, "qty", "" }));
            Assert.Equal(2, d.unit);
            Assert.Equal(0, d.qty);
        }

        [Fact]
        public void CalendarRowsTailsAndTreeSelectionsFollowTheirInput()
        {
            // November 2025 starts on a Saturday: a row of 2 days, then 4 full weeks.
            Assert.Equal(5, AppUtilsClient.GetWeeksOfMonth(2025, 11));
            Assert.Equal("cdef", AppUtilsClient.CopyStr("abcdef", 2, 10));
            // Unselecting a child takes it and its parent out of the list; the rows between stay.
            IHashObject other = new HashObject(new object[] { "ptypeid", "00002" });
            var list = new System.Collections.Generic.List<IHashObject> { new HashObject(new object[] { "ptypeid", "00001" }), other, new HashObject(new object[] { "ptypeid", "0000100001" }) };
            SelectorUtils.MoveData(list, "ptypeid", "0000100001");
            Assert.Same(other, Assert.Single(list));
        }

        [Fact]
        public void UnitRatesConvertToTheBaseUnitAndAZeroRateNot()
        {
            TwoPlaces();
            Assert.Equal(0.38m, CalcRunner.CalcBaseQty(0.125m, 3));
            Assert.Equal(2.08m, CalcRunner.CalcBasePrice(25, 12));
            Assert.Equal(0.125m, CalcRunner.CalcBaseQty(0.125m, 0));
            Assert.Equal(25, CalcRunner.CalcBasePrice(25, 0));
            // A missing value rounds as zero, while Abs keeps it missing.
            Assert.Equal(0, XwMath.RoundTo((decimal?)null, 2));
            Assert.Null(XwMath.Abs(null));
            Assert.Equal(2, XwMath.Abs(-2));
        }

        [Fact]
        public void QuantitySplitsOverTheProductsUnits()
        {
            // A box (unit 2) holds 6 pieces, a case (unit 3) 24.
            XWClientBaseInfoCache.Put("ptype", "qtymix", new HashObject(new object[] { "unit1", "个", "unit2", "盒", "unit3", "箱", "uassrate1", 6, "uassrate2", 24 }));
            CalculateHandler.GridRowData data = new CalculateHandler.GridRowData { ptypeid = "qtymix", qty = 2, unit = 1 };
            CalculateHandler.ToQtyMix(data);
            Assert.Equal("12", data.baseqty);
            Assert.Equal("2", data.secqty1);
            Assert.Equal("2盒", data.mixqty);
            data.qty = 31;
            data.unit = 0;
            CalculateHandler.ToQtyMix(data);
            Assert.Equal("1箱1盒1个", data.mixqty);
            Assert.Equal("1", data.secqty2);
        }

        [Fact]
        public void OperatorRightsAreReadByOperation()
        {
            try
            {
                // Right 1 (a bill): view and add granted, post and print not.
                new UserInfo().SetData(new HashObject(new object[] { "etypeid", "00002", "lim", "1100" }));
                ValtaRia.Common.LimitUtils.ALimit.Clear();
                ValtaRia.Common.LimitUtils.ALimit.Add(new HashObject(new object[] { "limitID", 1, "limitPageNo", 1, "limitName", "进货单" }));
                Assert.True(ValtaRia.Common.LimitUtils.Limit(1, OperatorLimit.opeView, 1));
                Assert.True(ValtaRia.Common.LimitUtils.Limit(1, OperatorLimit.opeAdd, 1));
                Assert.False(ValtaRia.Common.LimitUtils.Limit(1, OperatorLimit.opePrint));
                UIErrorException e = Assert.Throws<UIErrorException>(() => ValtaRia.Common.LimitUtils.Limit(1, OperatorLimit.opeMod, 1));
                Assert.Equal("您没有“进货单【过账】”权限！", e.Message);
            }
            finally
            {
                ValtaRia.Common.LimitUtils.ALimit.Clear();
            }
        }

        [Fact]
        public void ClientDocumentKindsClassifyAsTheServersCodes()
        {
            // SaleOrder is the client's name of the server's sales order (8), SaleOut of its sale (11).
            Assert.Equal(VchType.SALEORDER_VCHTYPE, VchType.SaleOrder);
            Assert.True(VchTypeHelper.OrderVchtypes((VchType)8));
            Assert.False(VchTypeHelper.OrderVchtypes(VchType.SaleOut));
            Assert.True(VchTypeHelper.CheckExists(VchType.BuyIn, VchType.SaleOut, VchType.BUY_VCHTYPE));
            // The sale whose scan payments 010 takes and cancels is the server's sale (11), SaleKD its sales return (45).
            Assert.Equal(new[] { VchType.SALE_VCHTYPE, VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE }, new[] { VchType.Sale, VchType.SaleBill, VchType.SaleKD });
        }
    }
}
