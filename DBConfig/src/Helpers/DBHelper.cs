using System;
using System.Data.SqlClient;

namespace DBConfig.Helpers
{
    /// <summary>
    /// Connection helpers for the SQL Server the tool sets up.
    /// </summary>
    public static class DBHelper
    {
        public static string BuildConnectionString(string server, string database, string user, string pwd, int timeout)
        {
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = server;
            if (!string.IsNullOrEmpty(database))
                builder.InitialCatalog = database;
            builder.UserID = user;
            builder.Password = pwd;
            builder.ConnectTimeout = timeout;
            return builder.ConnectionString;
        }

        /// <summary>
        /// Tries to open a connection to the server; true when it opens.
        /// </summary>
        public static bool OpenConnection(string server, string user, string pwd)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(BuildConnectionString(server, null, user, pwd, 15)))
                {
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
