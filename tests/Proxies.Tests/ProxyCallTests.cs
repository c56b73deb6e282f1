using System;
using System.Net;
using System.Threading;
using AllaLia.Alipay.Proxy;
using AllaLia.Bill.Proxy;
using Carpa.Collections;
using Carpa.Net;
using Xunit;

namespace Proxies.Tests
{
    /// <summary>
    /// Proxies calling the running web application (HH_WEB_URL, default http://127.0.0.1:8080/).
    /// </summary>
    public class ProxyCallTests
    {
        public ProxyCallTests()
        {
            WebServiceProxy.BaseAddress = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
        }

        [Fact]
        public void ProxiesCallTheServerSynchronouslyAndAsynchronouslyAndReportItsErrors()
        {
            AlipayMicroPayServiceProxy alipay = new AlipayMicroPayServiceProxy();
            IHashObject reply = alipay.CheckAlipay("NO-SUCH-BILL", 11);
            Assert.False(reply.GetValue<bool>("result", true));
            Assert.False(string.IsNullOrEmpty(reply.GetValue<string>("msg")));

            IHashObject asyncReply = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                alipay.CheckAlipay("NO-SUCH-BILL", 11, result =>
                {
                    asyncReply = result;
                    done.Set();
                });
                Assert.True(done.WaitOne(60000));
            }
            Assert.Equal(reply.GetValue<string>("msg"), asyncReply.GetValue<string>("msg"));

            // PassVchBillService needs a signed-in session, and this client has not signed in.
            PassVchBillServiceProxy proxy = new PassVchBillServiceProxy();
            Exception thrown = Assert.ThrowsAny<Exception>(() => proxy.CheckVchData(new HashObject()));
            Assert.IsNotType<WebException>(thrown);
            Assert.False(string.IsNullOrEmpty(thrown.Message));

            Exception failed = null;
            bool succeeded = false;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                proxy.FailedCallback = e =>
                {
                    failed = e;
                    done.Set();
                };
                proxy.CheckVchData(new HashObject(), result => succeeded = true);
                Assert.True(done.WaitOne(60000));
            }

            Assert.False(succeeded);
            Assert.Equal(thrown.Message, failed.Message);
        }

        [Fact]
        public void ServiceMissingOnTheServerRaisesTheTransportError()
        {
            Assert.Throws<WebException>(() => new CarpaServer.Init.Proxy.IniWtServiceProxy().GetPgManCode("00001"));
        }
    }
}
