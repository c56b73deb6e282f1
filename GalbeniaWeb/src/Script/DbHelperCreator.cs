namespace Galbenia.Web.Script
{
    /// <summary>
    /// Which database dialect a DbHelper speaks.
    /// </summary>
    public enum DbType
    {
        SqlServer,
        MySql
    }

    /// <summary>
    /// Creates the DbHelper that the data layer works with; set on Settings.DbHelperCreator at start.
    /// </summary>
    public interface IDbHelperCreator
    {
        DbHelper CreateDbHelper();
    }
}

namespace Galbenia.Web.Script.DbHelpers
{
    /// <summary>
    /// Creates helpers on one fixed connection string.
    /// </summary>
    public class ConnectionStringDbHelperCreator : IDbHelperCreator
    {
        public ConnectionStringDbHelperCreator(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public DbHelper CreateDbHelper()
        {
            return new DbHelper(ConnectionString, true);
        }
    }
}
