using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace Data.Tests
{
    /// <summary>
    /// The MariaDB stand-in named by HH_DB, loaded with stubs/db/*.sql.
    /// </summary>
    static class Db
    {
        public static DbHelper Open()
        {
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(TestDb.ConnectionString);
            return new DbHelper(TestDb.ConnectionString, true);
        }
    }
}
