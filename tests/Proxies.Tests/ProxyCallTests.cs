/*
 * Calls services on the running web application through generated proxies. The constructor sets
 * the static base address, and xUnit builds a new instance for every test, so each test starts
 * with it set. One test checks that an asynchronous call reaches its callback with a failed result
 * for an unknown bill. The other checks that calling a service missing on the server raises the
 * WebException from the transport.
 */
using System;
using System.Net;
using System.Threading;
using AllaLia.Alipay.Proxy;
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
        public void AsynchronousCallCallsBackWithTheResult()
        {
            IHashObject reply = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // The callback may run on another thread, so it stores the reply and then signals
                // the event the test thread waits on.
                new AlipayMicroPayServiceProxy().CheckAlipay("NO-SUCH-BILL", 11, result =>
                {
                    reply = result;
                    done.Set();
                });
                // WaitOne returns false if 60 seconds pass without a callback.
                Assert.True(done.WaitOne(60000));
            }

            // The default is true, so a reply without a result key also fails this assertion.
            Assert.False(reply.GetValue<bool>("result", true));
        }

        [Fact]
        public void ServiceMissingOnTheServerRaisesTheTransportError()
        {
            Assert.Throws<WebException>(() => new CarpaServer.Init.Proxy.IniWtServiceProxy().GetPgManCode("00001"));
        }
    }
}
