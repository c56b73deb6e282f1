/*
 * Tests InputBasePageService. After sign-in, SavaData stores the date range and flags; opening the
 * page then returns a context that holds them.
 */
using System;
using System.Threading;
using AllaLia.Input.Proxy;
using Carpa.Collections;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// InputBasePageService over HTTP: SavaData keeps the operator's input settings, and opening the page
    /// (Initialize) shows them.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// Exposes Invoke with an empty method name, which returns the page's opening context.
        /// </summary>
        private class InputPage : InputBasePageServiceProxy
        {
            public IHashObject Open()
            {
                return Invoke<IHashObject>(string.Empty, new HashObject());
            }
        }

        [Fact]
        public void SavedInputSettingsAreShownWhenThePageOpens()
        {
            Server.SignIn();
            var page = new InputPage();
            Exception error = null;
            // Waits up to 60 seconds for either callback. A failure is captured and asserted only
            // after the wait ends.
            using (var done = new ManualResetEvent(false))
            {
                page.FailedCallback = e => { error = e; done.Set(); };
                page.SavaData(true, "00001", "2026-01-01", "2026-01-31", 1, 0, () => done.Set());
                Assert.True(done.WaitOne(60000));
            }
            Assert.Null(error);

            IHashObject context = page.Open();
            // Each value must match what was passed to SavaData above.
            Assert.Equal("2026-01-01", context.GetValue<string>("BeginDate"));
            Assert.Equal("2026-01-31", context.GetValue<string>("EndDate"));
            Assert.True(context.GetValue<bool>("IsSaveData"));
            Assert.True(context.GetValue<bool>("IsHandDate"));
            Assert.False(context.GetValue<bool>("IsNotAuty"));
        }
    }
}
