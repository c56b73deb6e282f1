/*
 * Tests barcode payment through the Alipay and WeChat Pay proxies against local HTTP servers on
 * ports 8097 and 8098. For each test, the constructor signs in and writes a newly generated RSA
 * private key under the web root at GraspData/AlipayCert/<database>/app_private_key.pem. It gives
 * the matching public key to the Alipay server and the shared key to the WeChat Pay server. A
 * buyer code is refused until Pays(code) marks it as paying; after that the tests query, refund
 * and cancel the trade. Dispose stops both servers and deletes the key file.
 */
using System;
using System.IO;
using AllaLia.Alipay.Proxy;
using AllaLia.Bill.Proxy;
using AllaLia.Wx.Proxy;
using AllaLia.WxPay.Business;
using AllaLia.WxPay.Libs;
using Aop.Api;
using Carpa.Collections;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// Barcode pay over HTTP against the local gateway stand-ins named in web.config (Alipay.GatewayUrl,
    /// WxPay.ApiUrl): a buyer's code is unpaid unless the test says it pays.
    /// </summary>
    public class PayTests : IDisposable
    {
        private readonly AlipayGatewayStandIn alipay;
        private readonly WxPayStandIn wxpay;
        private readonly string keyFile;
        // The WeChat Pay key of WebApp/web.config.
        private const string Key = "0123456789abcdef0123456789abcdef";

        public PayTests()
        {
            Server.SignIn();
            // A 2048-bit key pair is made for each test. The server gets the public half, so it
            // can verify signatures made with the key file.
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
            keyFile = Path.Combine(Server.WebRoot, "GraspData/AlipayCert", Server.Database, "app_private_key.pem");
            Directory.CreateDirectory(Path.GetDirectoryName(keyFile));
            File.WriteAllText(keyFile, Pem(pair.Private));
            alipay = new AlipayGatewayStandIn("http://127.0.0.1:8097/", Pem(pair.Public));
            wxpay = new WxPayStandIn("http://127.0.0.1:8098/", Key);
        }

        /// <summary>
        /// Writes a BouncyCastle key as PEM text. The flush moves any buffered text into the
        /// StringWriter before it is read.
        /// </summary>
        private static string Pem(object key)
        {
            var text = new StringWriter();
            var writer = new PemWriter(text);
            writer.WriteObject(key);
            writer.Writer.Flush();
            return text.ToString();
        }

        public void Dispose()
        {
            alipay.Dispose();
            wxpay.Dispose();
            File.Delete(keyFile);
        }

        /// <summary>
        /// vchcode is "T-" plus the auth code, so each payment's voucher is tied to its code; the
        /// tests later look up the trade by that vchcode.
        /// </summary>
        private static IHashObject Payment(string authCode)
        {
            var data = new HashObject();
            data["body"] = "饼干";
            data["totalfee"] = 12.5;
            data["authcode"] = authCode;
            data["vchcode"] = "T-" + authCode;
            data["vchtype"] = (int)DorneLix.VchType.SaleDly;
            return data;
        }

        [Fact]
        public void AlipayBarcodePayIsRefusedUnpaidThenPaidQueriedAndRefunded()
        {
            var service = new AlipayMicroPayServiceProxy();
            // 28 followed by the tick count from its fifth digit on, so each run uses a new code.
            string code = "28" + DateTime.Now.Ticks.ToString().Substring(4);
            IHashObject unpaid = service.MicroPay(Payment(code));
            Assert.False(unpaid.GetValue<bool>("result"));
            Assert.Equal("交易失败，如有退款已成功退款！", unpaid.GetValue<string>("errmsg"));

            alipay.Pays(code);
            IHashObject paid = service.MicroPay(Payment(code));
            Assert.True(paid.GetValue<bool>("result"));

            IHashObject record = service.CheckAlipay("T-" + code, (int)DorneLix.VchType.SaleBill);
            Assert.True(record.GetValue<bool>("result"));
            Assert.Equal(paid.GetValue<string>("outtradeno"), record.GetValue<string>("tradeid"));
            Assert.Equal(12.5, service.GetAliTotalFee(record.GetValue<string>("tradeid"), record.GetValue<string>("alitradeid")).GetValue<double>("alltotal"));

            var refund = new HashObject();
            refund["tradeid"] = record.GetValue<string>("tradeid");
            refund["alitradeid"] = record.GetValue<string>("alitradeid");
            refund["total"] = "12.5";
            refund["vchcode"] = "T-" + code;
            refund["vchtype"] = (int)DorneLix.VchType.SaleBill;
            // Refunding the full 12.5 succeeds, and a further refund of 1 is refused. The trade
            // then reports as closed (已关闭).
            Assert.True(service.RefundPay(refund).GetValue<bool>("result"));
            refund["total"] = "1";
            Assert.False(service.RefundPay(refund).GetValue<bool>("result"));
            IHashObject closed = service.GetAliTotalFee(record.GetValue<string>("tradeid"), record.GetValue<string>("alitradeid"));
            Assert.False(closed.GetValue<bool>("result"));
            Assert.Contains("已关闭", closed.GetValue<string>("msg"));
        }

        [Fact]
        public void CancellingAnUnknownAlipayTradeIsRefused()
        {
            Assert.False(new PassVchBillServiceProxy().CancleAliPay("HH-none", 11));
        }

        [Fact]
        public void QueryingAnUnknownAlipayTradeFails()
        {
            IHashObject unknown = new AlipayMicroPayServiceProxy().GetAliTotalFee("HH-none", string.Empty);
            Assert.False(unknown.GetValue<bool>("result"));
            Assert.Equal("交易不存在", unknown.GetValue<string>("msg"));
        }

        [Fact]
        public void WxBarcodePayIsRefusedUnpaidThenPaidBilledRefundedAndCancelled()
        {
            var service = new WxMicroPayServiceProxy();
            // 18 digits: 13 followed by 16 digits of the tick count, starting at its third digit.
            string code = "13" + DateTime.Now.Ticks.ToString().Substring(2, 16);
            IHashObject payment = Payment(code);
            // totalfee is sent as 1250.0 and the trade later reports 12.5, a factor of 100 between
            // the two.
            payment["totalfee"] = 1250.0;
            payment["wxmchid"] = "1900000109";
            IHashObject unpaid = service.MicroPay(payment);
            Assert.False(unpaid.GetValue<bool>("result"));
            Assert.Contains("余额不足", unpaid.GetValue<string>("errmsg"));

            wxpay.Pays(code);
            IHashObject paid = service.MicroPay(payment);
            Assert.True(paid.GetValue<bool>("result"));
            IHashObject record = service.CheckWxpay("T-" + code, (int)DorneLix.VchType.SaleBill);
            Assert.Equal(paid.GetValue<string>("outtradeno"), record.GetValue<string>("tradeid"));
            Assert.Equal(12.5, service.GetWxTotalFee(record.GetValue<string>("tradeid"), record.GetValue<string>("wxtradeid"), "1900000109").GetValue<double>("alltotal"));

            // DownloadWxBill runs in the test process, so it needs the same key the server was
            // given.
            WxPayConfig.KEY = Key;
            WxPayData bill = DownloadWxBill.Run(DateTime.Now.ToString("yyyyMMdd"), "ALL", "1900000109");
            Assert.True(bill.IsSet("result"), bill.ToXml());
            Assert.Contains(record.GetValue<string>("tradeid"), bill.GetValue("result").ToString());

            var refund = new HashObject();
            refund["tradeid"] = record.GetValue<string>("tradeid");
            refund["wxtradeid"] = record.GetValue<string>("wxtradeid");
            // Refunding 500 of an alltotal of 1250 gives a refund_fee of 5.0. A further 800 would
            // exceed the 750 left, so it is refused.
            refund["total"] = 500;
            refund["alltotal"] = 1250;
            refund["wxmchid"] = "1900000109";
            Assert.True(service.RefundPay(refund).GetValue<bool>("result"));
            Assert.Equal(5.0, service.GetRefundData(refund.GetValue<string>("tradeid"), refund.GetValue<string>("wxtradeid"), "1900000109").GetValue<double>("refund_fee"));
            refund["total"] = 800;
            Assert.False(service.RefundPay(refund).GetValue<bool>("result"));

            // After the trade is cancelled, CheckWxpay finds no record for this vchcode.
            Assert.True(new PassVchBillServiceProxy().CancleWxPay(record.GetValue<string>("tradeid"), (int)DorneLix.VchType.SaleDly, "1900000109"));
            Assert.False(service.CheckWxpay("T-" + code, (int)DorneLix.VchType.SaleBill).GetValue<bool>("result"));
        }
    }
}
