/*
 * Shared access to the running web app for the service tests. It holds the database name read from
 * the test connection string and the web root found relative to the test binaries. It also signs
 * in through the SignIn page service and opens DbHelpers directly on the same database.
 */
using System;
using System.IO;
using Carpa.Net;
using Galbenia.Web.Script;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// The running web application (HH_WEB_URL, default http://127.0.0.1:8080/), its folder and its
    /// database (HH_DB); the proxies share one session, signed in (stubs/SignIn) as employee 00001.
    /// </summary>
    static class Server
    {
        public static readonly string Database = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = TestDb.ConnectionString }["Database"].ToString();
        /// <summary>
        /// Goes four folders up from the test output folder, then into WebApp.
        /// </summary>
        public static readonly string WebRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../WebApp"));

        public static void SignIn()
        {
            // The base address must be set before any proxy call. HH_WEB_URL overrides the local
            // default.
            WebServiceProxy.BaseAddress = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
            // Signs in as 00001 with password 123 on this database and asserts that it succeeded.
            Assert.True(new SignInProxy().SignIn("00001", "123", Database));
        }

        public static DbHelper Db()
        {
            return new DbHelper(TestDb.ConnectionString, true);
        }

        private class SignInProxy : PageServiceProxy
        {
            public SignInProxy() : base("SignIn/SignIn.SignInService.ajax") { }

            public bool SignIn(string userID, string password, string database)
            {
                // Parameter names are paired with the values by position.
                return Invoke<bool>("SignIn", new Carpa.Collections.HashObject(new[] { "userID", "password", "database" }, new object[] { userID, password, database }));
            }
        }
    }
}
