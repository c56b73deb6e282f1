using System;
using System.IO;
using Carpa.Net;
using DorneLix;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace Services.Tests
{
    /// <summary>
    /// Served from WebApp/bin: signs the test's session in (the sign-in service is not part of 007).
    /// </summary>
    public class TestSignInService : PageService
    {
        [WebMethod]
        public void SignIn(string userID, string database)
        {
            UserInfo.UserID = userID;
            UserInfo.Database = database;
            UserInfo.LoginDate = DateTime.Today.ToString("yyyy-MM-dd");
        }
    }

    /// <summary>
    /// The running web application (HH_WEB_URL, default http://127.0.0.1:8080/), its folder and its
    /// database (HH_DB); the proxies share one session, signed in as employee 00001.
    /// </summary>
    static class Server
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("HH_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=hhonline;Uid=hh;Pwd=hh;Allow User Variables=true";
        public static readonly string Database = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = ConnectionString }["Database"].ToString();
        public static readonly string WebRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../WebApp"));

        public static void SignIn()
        {
            WebServiceProxy.BaseAddress = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
            new SignInProxy().Invoke("SignIn", new Carpa.Collections.HashObject(new[] { "userID", "database" }, new object[] { "00001", Database }));
        }

        public static DbHelper Db()
        {
            return new DbHelper(ConnectionString, true);
        }

        private class SignInProxy : PageServiceProxy
        {
            public SignInProxy() : base("Test/Services.Tests.TestSignInService.ajax") { }

            public new void Invoke(string method, Carpa.Collections.IHashObject args)
            {
                base.Invoke(method, args);
            }
        }
    }
}
