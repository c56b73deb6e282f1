using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;

namespace DBConfig.Helpers
{
    /// <summary>
    /// Connection helpers. The ADO.NET provider is the appSettings key "DbProvider" of this
    /// program's configuration file (the provider's factory type), SqlClient when it is not set.
    /// </summary>
    public static class DBHelper
    {
        private static DbProviderFactory Factory
        {
            get
            {
                var setting = ConfigurationManager.OpenExeConfiguration(typeof(DBHelper).Assembly.Location).AppSettings.Settings["DbProvider"];
                if (setting == null)
                    return SqlClientFactory.Instance;
                return (DbProviderFactory)Type.GetType(setting.Value, true).GetField("Instance").GetValue(null);
            }
        }

        public static string BuildConnectionString(string server, string database, string user, string pwd, int timeout)
        {
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = server;
            if (!string.IsNullOrEmpty(database))
                builder["Initial Catalog"] = database;
            builder["User ID"] = user;
            builder["Password"] = pwd;
            builder["Connect Timeout"] = timeout;
            return builder.ConnectionString;
        }

        /// <summary>
        /// Tries to open a connection to the server; true when it opens.
        /// </summary>
        public static bool OpenConnection(string server, string user, string pwd)
        {
            try
            {
                using (DbConnection cnn = Factory.CreateConnection())
                {
                    cnn.ConnectionString = BuildConnectionString(server, null, user, pwd, 15);
                    cnn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
