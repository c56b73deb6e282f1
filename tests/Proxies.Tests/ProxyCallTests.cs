using System;
using System.Net;
using System.Threading;
using Carpa.Collections;
using Carpa.Net;
using Xunit;

namespace Proxies.Tests
{
    /// <summary>
    /// A proxy in the generated proxies' form, for the web application's test service (tests/Web.Tests
    /// TestServices.cs, which that project's build puts in WebApp/bin).
    /// </summary>
    public class TestServiceProxy : PageServiceProxy
    {
        public TestServiceProxy()
            : base("Test/Web.Tests.TestService.ajax")
        {
        }

        public string Repeat(IHashObject data, int count)
        {
            return base.Invoke<string>("Repeat", new HashObject(new string[] { "data", "count" }, new object[] { data, count }));
        }

        public void Repeat(IHashObject data, int count, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("Repeat", new HashObject(new string[] { "data", "count" }, new object[] { data, count }), onSuccess, null);
        }

        public void Fail(string message)
        {
            base.Invoke("Fail", new HashObject(new string[] { "message" }, new object[] { message }));
        }

        public void Fail(string message, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("Fail", new HashObject(new string[] { "message" }, new object[] { message }), onSuccess, null);
        }
    }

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
        public void SynchronousCallReturnsTheServersResult()
        {
            Assert.Equal("abab", new TestServiceProxy().Repeat(new HashObject("text", "ab"), 2));
        }

        [Fact]
        public void AsynchronousCallCallsBackWithTheResult()
        {
            string reply = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                new TestServiceProxy().Repeat(new HashObject("text", "x"), 3, result =>
                {
                    reply = result;
                    done.Set();
                });
                Assert.True(done.WaitOne(60000));
            }

            Assert.Equal("xxx", reply);
        }

        [Fact]
        public void ServerErrorRaisesTheExceptionOrTheFailedCallback()
        {
            TestServiceProxy proxy = new TestServiceProxy();
            Exception thrown = Assert.ThrowsAny<Exception>(() => proxy.Fail("库存不足"));
            Assert.IsNotType<WebException>(thrown);
            Assert.Equal("库存不足", thrown.Message);

            Exception failed = null;
            bool succeeded = false;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                proxy.FailedCallback = e =>
                {
                    failed = e;
                    done.Set();
                };
                proxy.Fail("库存不足", () => succeeded = true);
                Assert.True(done.WaitOne(60000));
            }

            Assert.False(succeeded);
            Assert.Equal("库存不足", failed.Message);
        }

        [Fact]
        public void ServiceMissingOnTheServerRaisesTheTransportError()
        {
            Assert.Throws<WebException>(() => new CarpaServer.Init.Proxy.IniWtServiceProxy().GetPgManCode("00001"));
        }
    }
}
