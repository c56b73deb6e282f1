/*
 * Each instance wraps one connection, opened in the constructor and released by Dispose.
 * Parameters queued with AddParameter are attached to the next command only, which then clears the
 * queue. Callers must therefore add parameters right before the single Execute call that uses
 * them. On MariaDB each SQL text passes through Dialect first, and
 * ExecuteProcedureReturnValueAndResult reads the return value from an OUT parameter instead of a
 * return slot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace ZenreRo.Util
{
    /// <summary>
    /// One connection per instance, opened in the constructor. The ERP connection string names SQL
    /// Server; one that starts with "Provider=MySqlConnector;" is served by MariaDB instead, where one
    /// database holds both the master tables and the account's: the T-SQL names "[x]", "db..t",
    /// "db.dbo.t" and "master." are rewritten to MariaDB's form, outside string literals. A procedure's
    /// return value is its last OUT parameter ReturnValue there.
    /// </summary>
    class DBHelper : IDisposable
    {
        private const string MySqlProvider = "Provider=MySqlConnector;";
        private readonly DbConnection conn;
        private readonly bool mysql;
        private readonly List<DbParameter> parameters = new List<DbParameter>();

        public DBHelper(string connectionString)
        {
            // With the prefix, the rest is handed to MySqlConnector:
            // "Provider=MySqlConnector;Server=s;Database=acc01" opens "Server=s;Database=acc01".
            mysql = connectionString.StartsWith(MySqlProvider, StringComparison.OrdinalIgnoreCase);
            if (mysql)
                conn = new MySqlConnection(connectionString.Substring(MySqlProvider.Length));
            else
                conn = new SqlConnection(connectionString);
            conn.Open();
        }

        public void AddParameter(string name, object value)
        {
            // A command is created only to make a parameter of the right provider type; the
            // parameter is held until CreateCommand moves it onto the real command.
            DbParameter p = conn.CreateCommand().CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            parameters.Add(p);
        }

        public int ExecuteNonQuerySQL(string sql)
        {
            using (DbCommand cmd = CreateCommand(Dialect(sql), CommandType.Text))
                return cmd.ExecuteNonQuery();
        }

        public DataTable ExecuteSQL(string sql)
        {
            using (DbCommand cmd = CreateCommand(Dialect(sql), CommandType.Text))
                return Load(cmd);
        }

        /// <summary>
        /// The first row of the result, or null when it has none.
        /// </summary>
        public DataRow ExecuteFirstRowSQL(string sql)
        {
            DataTable dt = ExecuteSQL(sql);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public DataTable ExecuteProcedureReturnValueAndResult(string procName, out int returnValue)
        {
            // The procedure name gets the same rewriting as SQL text, then its backticks are
            // removed, so "[dbo].[P]" ends up as "P".
            string name = mysql ? Dialect(procName).Replace("`", "") : procName;
            using (DbCommand cmd = CreateCommand(name, CommandType.StoredProcedure))
            {
                DbParameter ret = cmd.CreateParameter();
                ret.ParameterName = "@ReturnValue";
                ret.DbType = System.Data.DbType.Int32;
                ret.Direction = mysql ? ParameterDirection.Output : ParameterDirection.ReturnValue;
                cmd.Parameters.Add(ret);
                DataTable dt = Load(cmd);
                // A null or DBNull value, which can come back when the procedure sets nothing, is
                // reported as 0.
                returnValue = ret.Value == null || ret.Value == DBNull.Value ? 0 : Convert.ToInt32(ret.Value);
                return dt;
            }
        }

        public void Dispose()
        {
            conn.Dispose();
        }

        private DbCommand CreateCommand(string text, CommandType type)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = text;
            cmd.CommandType = type;
            cmd.Parameters.AddRange(parameters.ToArray());
            // Clearing the queue means parameters are never reused by a later command on the same
            // instance.
            parameters.Clear();
            return cmd;
        }

        private static DataTable Load(DbCommand cmd)
        {
            DataTable dt = new DataTable();
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                dt.Load(reader);
            }
            return dt;
        }

        private string Dialect(string sql)
        {
            if (!mysql) return sql;
            StringBuilder sb = new StringBuilder();
            bool literal = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // A doubled quote '' inside a literal toggles the flag twice, so the literal state
                // stays right.
                if (c == '\'') literal = !literal;
                if (!literal && (c == '[' || c == ']')) c = '`';
                sb.Append(c);
            }
            // Splitting on quotes leaves text outside literals at even indexes and literal
            // contents at odd ones, so only even parts are rewritten. This matches the flag above.
            string[] parts = sb.ToString().Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
            {
                // With conn.Database acc01, "[master].[dbo].[t]" becomes "`master`.`dbo`.`t`",
                // then "`master`.`t`", then "`acc01`.`t`". "db..t" becomes "db.t" because ".dbo."
                // is removed before ".." collapses.
                parts[i] = parts[i].Replace(".dbo.", ".").Replace(".`dbo`.", ".").Replace("..", ".")
                    .Replace("`master`.", "`" + conn.Database + "`.");
                // The lookbehind leaves "xmaster.", "a.master." and "`master." alone, so only a
                // bare master at the start of a name becomes the current database.
                parts[i] = Regex.Replace(parts[i], @"(?<![\w.`])master\.", "`" + conn.Database + "`.");
            }
            return string.Join("'", parts);
        }
    }
}
