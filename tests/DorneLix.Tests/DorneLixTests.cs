using System;
using System.Collections;
using Carpa.Net;
using DorneLix.CommonPages.Proxy;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using DorneLix;
using Galbenia.DorneLix.Script;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using Xunit;

namespace DorneLix.Tests
{
    public class DorneLixTests
    {
        /// <summary>
        /// Open sets process-wide state, so it must run before any library call that creates its
        /// own DbHelper. Callers dispose the returned helper in a using block.
        /// </summary>
        private static DbHelper Open()
        {
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(TestDb.ConnectionString);
            return new DbHelper(TestDb.ConnectionString, true);
        }

        // The client caches read the server's cache providers, registered at application start, over HTTP.
        [Fact]
        public void ClientCacheServiceServesTheSysConProvider()
        {
            using (DbHelper db = Open())
            {
                // REPLACE INTO lets the test run again: a row with the same key is overwritten
                // instead of causing a duplicate-key error. Order is quoted with backticks because
                // it is a reserved word.
                db.ExecuteNonQuerySQL("REPLACE INTO syscon (`Order`, STATS) VALUES (9001, 7)");
            }
            string url = (Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/")
                + "Galbenia/Galbenia.Web.Script.ClientCacheService.ajax/GetData";
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            // The JSON body names the cache to fetch. The reply should hold the row just written
            // as the pair "9001":7, with the Order value as key and STATS as value.
            byte[] body = Encoding.UTF8.GetBytes("{\"cacheName\":\"syscon\"}");
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string reply = reader.ReadToEnd();
                Assert.Contains("\"9001\":7", reply);
            }
        }

        // The stock check before a bill is saved opens its page with the bill's lines through its proxy: lines of
        // one product are merged and named by their unit, for a signed-in operator only.
        [Fact]
        public void CheckSaveBillPageMergesTheLinesOfOneProduct()
        {
            // P0001 (stubs/db) is sold by the bottle (瓶).
            WebServiceProxy.BaseAddress = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
            // HashObject pairs the key array with the values that follow, in order: ptypeid P0001,
            // qty 1, unit 0, costprice 2. The second line has qty 2 and costprice 3.
            var line1 = new Carpa.Collections.HashObject(new[] { "ptypeid", "qty", "unit", "costprice" }, "P0001", 1, 0, 2);
            var line2 = new Carpa.Collections.HashObject(new[] { "ptypeid", "qty", "unit", "costprice" }, "P0001", 2, 0, 3);
            var pageParams = new Carpa.Collections.HashObject(new[] { "isRetail", "checkmode", "table" }, 1, -514, new ArrayList { line1, line2 });
            var proxy = new CheckSaveBillServiceProxy();

            // The first call comes before sign-in and must throw a message containing the sign-in
            // text. SignIn has to come after it, or this check would see a signed-in session.
            Assert.Contains("登录", Assert.ThrowsAny<Exception>(() => proxy.LoadPage(pageParams)).Message);
            Services.Tests.Server.SignIn();
            IList data = proxy.LoadPage(pageParams).GetValue<IList>("data");
            var line = (Carpa.Collections.IHashObject)Assert.Single(data);
            // The two lines of P0001 become one line with qty 1 + 2 = 3, costprice 3 and unit name
            // 瓶.
            Assert.Equal(3m, line.GetValue<decimal>("qty"));
            Assert.Equal(3m, line.GetValue<decimal>("costprice"));
            Assert.Equal("瓶", line.GetValue<string>("uname"));
        }

        // A registered base-information profile loads its rows through its provider (xw_BS_GetBasicData) and
        // takes the rows changed later on Refresh.
        [Fact]
        public void BaseInfoCacheLoadsAndRefreshesTheGoodsProfile()
        {
            using (DbHelper db = Open())
            {
                db.ExecuteNonQuerySQL("REPLACE INTO ptype (ptypeid, pusercode, pfullname, unit1, updatetag) VALUES ('T0001', 'T1', 'first name', 'box', 1)");
            }
            // The profile is registered and its cache invalidated first, so the first read loads
            // the row written above rather than a copy cached earlier.
            new XWCommon.ProfileBaseInfoProvider().RegisterProfileBaseInfo();
            XWProfileCache.Current.InvalidateBaseInfoCache("ptype");
            Assert.Equal("first name", AppUtils.GetBaseInfoCache("ptype", "T0001").GetValue<string>("pfullname"));
            Assert.Equal(0, BillUtils.GetReUnitBaseInfo("T0001", "box"));

            using (DbHelper db = Open())
            {
                db.ExecuteNonQuerySQL("UPDATE ptype SET pfullname = 'second name', updatetag = 2 WHERE ptypeid = 'T0001'");
            }
            XWBaseInfoCache cache = XWProfileCache.Current.GetBaseInfoCache("ptype");
            // The name was changed in the database (and updatetag raised from 1 to 2), but the
            // cached record still shows the old name until Refresh is called.
            Assert.Equal("first name", cache.GetRecord("T0001").GetValue<string>("pfullname"));
            cache.Refresh();
            Assert.Equal("second name", cache.GetRecord("T0001").GetValue<string>("pfullname"));
            // An unknown id gives no pfullname, so the default of an empty string comes back.
            Assert.Equal(string.Empty, AppUtils.GetBaseInfoCacheData("ptype", "T9999", "pfullname").GetValue<string>("pfullname", string.Empty));
        }

        // Switches and formats are cached per account set until invalidated.
        [Fact]
        public void SysConIsCachedUntilInvalidated()
        {
            using (DbHelper db = Open())
            {
                db.ExecuteNonQuerySQL("REPLACE INTO syscon (`Order`, STATS) VALUES (108, 1)");
            }
            // The caches are cleared after STATS is set to 1 for entry 108, so the first read sees
            // the new value.
            SysCon.InvalidateAllCache();
            Assert.True(SysCon.UseStockLocation);
            using (DbHelper db = Open())
            {
                db.ExecuteNonQuerySQL("UPDATE syscon SET STATS = 0 WHERE `Order` = 108");
            }
            // The database now holds 0, but the cached true is still returned until
            // InvalidateCache.
            Assert.True(SysCon.UseStockLocation);
            SysCon.InvalidateCache();
            Assert.False(SysCon.UseStockLocation);
        }

        [Fact]
        public void VchTypeHelperClassifiesBillKinds()
        {
            // CheckExists is true when the first type appears among the ones after it: SALE is in
            // (SALEBACK, SALE) and BUY is not.
            Assert.True(VchTypeHelper.CheckExists(VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.SALE_VCHTYPE));
            Assert.False(VchTypeHelper.CheckExists(VchType.BUY_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.SALE_VCHTYPE));
            Assert.True(VchTypeHelper.BillSales(VchType.SALE_VCHTYPE));
            Assert.False(VchTypeHelper.BillSales(VchType.BUY_VCHTYPE));
        }

        // The licence helpers: a signature verifies with its key pair only; the online edition's deadline has passed.
        [Fact]
        public void LicenceChecksRefuseWhatTheyCannotVerify()
        {
            // Two independent 1024-bit key pairs, so a valid signature can be checked against the
            // wrong public key.
            using (var rsa = new RSACryptoServiceProvider(1024))
            using (var other = new RSACryptoServiceProvider(1024))
            {
                // ToXmlString(true) includes the private parameters needed to sign, while each
                // verification gets only the public part.
                string signature = RSAUtils.RSASignature(rsa.ToXmlString(true), "dogno=1");
                Assert.True(RSAUtils.RSAVerifySignature(rsa.ToXmlString(false), "dogno=1", signature));
                Assert.False(RSAUtils.RSAVerifySignature(rsa.ToXmlString(false), "dogno=2", signature));
                Assert.False(RSAUtils.RSAVerifySignature(other.ToXmlString(false), "dogno=1", signature));
            }
            // UnderDeadline is expected to be false, and HHComDecrypt to throw
            // NotSupportedException for this input.
            Assert.False(TrayAppUtils.UnderDeadline());
            Assert.Throws<NotSupportedException>(() => AppUtils.HHComDecrypt("EgrDOanlz7w6IQFOO6mzWA=="));
        }
    }
}
