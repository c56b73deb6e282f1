using System;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace Data.Tests
{
    /// <summary>
    /// The MariaDB stand-in named by HH_DB, loaded with stubs/db/*.sql.
    /// </summary>
    static class Db
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("HH_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=hhonline;Uid=hh;Pwd=hh;Allow User Variables=true";

        public static DbHelper Open()
        {
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(ConnectionString);
            return new DbHelper(ConnectionString, true);
        }
    }
}
