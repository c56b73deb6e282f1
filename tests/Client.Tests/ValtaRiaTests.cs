using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using DorneLix.Proxy;
using ValtaRia;
using ValtaRia.CommonPages;
using Xunit;

namespace Client.Tests
{
    public class ValtaRiaTests
    {
        [Fact]
        public void QuantityChangeRecalculatesTheLineTotal()
        {
            IHashObject row = new HashObject();
            row["qty"] = 2m;
            row["price"] = 5m;
            GridRowCalculateHandler.ChangeCloumn("qty", row);
            Assert.Equal(10m, row.GetValue<decimal>("total"));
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
        }

        [Fact]
        public void CheckSaveBillPageCreatesItsFormAndService()
        {
            CheckSaveBillAction action = new CheckSaveBillAction();
            Assert.IsType<CheckSaveBillForm>(action.Form);
            Assert.Same(action, action.Form.Action);
            Assert.Equal("CommonPages/CheckSaveBill.gaml", action.Form.GamlPath);
            XWGrid grid = action.Form.FindControl<XWGrid>("Grid");
            Assert.NotNull(grid);
            Assert.Same(action.Form, grid.Form);
            Assert.IsType<DorneLix.CommonPages.Proxy.CheckSaveBillServiceProxy>(action.Service);
        }

        [Fact]
        public void ClientCacheReadsTheServersProviderThroughTheProxy()
        {
            string previous = WebServiceProxy.BaseAddress;
            IHashObject previousData = DitDefInfo.Data;
            int port;
            using (HttpListener listener = StartServer(out port, "{\"result\":{\"ditprice\":3,\"ditqty\":4}}"))
            {
                try
                {
                    WebServiceProxy.BaseAddress = "http://127.0.0.1:" + port + "/";
                    ClientCache.Load(new DitDefInfo());
                    Assert.Equal(3, DitDefInfo.DitPrice);
                    Assert.Equal(4, DitDefInfo.DitQty);
                }
                finally
                {
                    WebServiceProxy.BaseAddress = previous;
                    DitDefInfo.Data = previousData;
                }
            }
            Assert.Equal("/Galbenia/Galbenia.Web.Script.ClientCacheService.ajax/GetData", lastPath);
            Assert.Contains("\"ditdefinfo\"", lastBody);
        }

        private static string lastPath;
        private static string lastBody;

        /// <summary>A local server that answers one call with the reply given.</summary>
        private static HttpListener StartServer(out int port, string reply)
        {
            HttpListener listener = null;
            for (port = 18700; ; port++)
            {
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    listener.Start();
                    break;
                }
                catch (HttpListenerException)
                {
                    listener.Close();
                }
            }
            HttpListener started = listener;
            new Thread(() =>
            {
                HttpListenerContext context = started.GetContext();
                lastPath = context.Request.Url.AbsolutePath;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    lastBody = reader.ReadToEnd();
                }
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
