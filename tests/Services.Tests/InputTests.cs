using System;
using System.Data;
using System.Threading;
using AllaLia.Input.Proxy;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// InputBasePageService over HTTP: the page's set-up (Initialize, run before each call) and SavaData.
    /// </summary>
    public class InputTests
    {
        [Fact]
        public void InputSettingsAreSavedForTheEmployee()
        {
            Server.SignIn();
            var service = new InputBasePageServiceProxy();
            Exception error = null;
            using (var done = new ManualResetEvent(false))
            {
                service.FailedCallback = e => { error = e; done.Set(); };
                service.SavaData(true, "T-E1", "2026-01-01", "2026-01-31", 1, 0, () => done.Set());
                Assert.True(done.WaitOne(60000));
            }
            Assert.Null(error);
            using (var db = Server.Db())
            {
                DataRow row = db.ExecuteFirstRowSQL("SELECT IsCheck, BeginDate, EndDate, IsHandDate, isnotauty FROM XW_InputSetting WHERE ETypeid = 'T-E1'");
                Assert.Equal("1|2026-01-01|2026-01-31|1|0", string.Join("|", row.ItemArray));
            }
        }
    }
}
