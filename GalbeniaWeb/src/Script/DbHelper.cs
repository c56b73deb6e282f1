/*
 * Runs SQL text and stored procedures on SQL Server or MySql through a single connection and a
 * single reused command. Parameters wait in a pending list until Prepare moves them into the
 * command; Prepare also opens the connection on first use, rewrites text SQL for MySql, adds the
 * return-value parameter for procedures and logs the statement. Procedure overloads that get a
 * hash or a value array instead ask the server for the declared parameters (BindDerived) and fill
 * them in. Every reading call goes through ReadTable, which drains all result sets so that
 * GetOutputParameters and GetReturnValue can read the parameters afterwards. A transaction, once
 * begun, is attached to the shared command until it is committed or rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MySqlConnector;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// One connection and one command to a database, SQL Server or MySql. Parameters are queued
    /// with AddParameter / AddOutputParameter / AddInputOutputParameter and used by the next
    /// Execute call; SQL text names them @name. Output parameters come back in a hash object
    /// under the names they were added with, keys compared without regard to case.
    /// On MySql a stored procedure has no return value: a procedure that returns one declares a
    /// last parameter "OUT returnValue INT", which is read as the return value.
    /// </summary>
    public class DbHelper : IDisposable
    {
        /// <summary>
        /// The name of the MySql OUT parameter that carries a procedure's return value.
        /// </summary>
        public const string MySqlReturnValueName = "returnValue";
        private const string SqlServerReturnValueName = "@RETURN_VALUE";

        private readonly DbConnection connection;
        private readonly DbCommand command;
        /// <summary>
        /// Parameters waiting for the next Execute call; Prepare empties the list, so each queued
        /// set is used by exactly one call.
        /// </summary>
        private readonly List<DbParameter> parameters = new List<DbParameter>();
        /// <summary>
        /// Set only between BeginTransaction and CommitTransaction or RollbackTransaction, and
        /// always the same object as command.Transaction.
        /// </summary>
        private DbTransaction transaction;

        public DbHelper(string connectionString, bool fieldNameIgnoreCase)
            : this(connectionString, fieldNameIgnoreCase, true)
        {
        }

        public DbHelper(string connectionString, bool fieldNameIgnoreCase, bool isLoggingSql)
        {
            // The database type must be known before the connection is created, since it picks the
            // provider class.
            DbType = GetDbType(connectionString);
            FieldNameIgnoreCase = fieldNameIgnoreCase;
            IsLoggingSql = isLoggingSql;
            if (DbType == DbType.MySql)
            {
                connection = new MySqlConnection(connectionString);
            }
            else
            {
                connection = new SqlConnection(connectionString);
            }
            // Every Execute call reuses this command; Prepare replaces its text, type and
            // parameters each time.
            command = connection.CreateCommand();
        }

        /// <summary>
        /// MySql when the connection string names a Port (SQL Server puts the port in the server
        /// name), SQL Server otherwise.
        /// </summary>
        private static DbType GetDbType(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // "Server=h;Port=3306;Database=d" gives MySql; "Data Source=h,1433;Initial Catalog=d"
            // has no Port key and gives SQL Server.
            return builder.ContainsKey("Port") ? DbType.MySql : DbType.SqlServer;
        }

        public DbType DbType { get; private set; }

        public bool FieldNameIgnoreCase { get; private set; }

        public bool IsLoggingSql { get; set; }

        public bool IsSelecting { get; set; }

        public DbConnection Connection
        {
            get { return connection; }
        }

        public DbCommand Command
        {
            get { return command; }
        }

        public int CommandTimeout
        {
            get { return command.CommandTimeout; }
            set { command.CommandTimeout = value; }
        }

        #region parameters

        public void AddParameter(string name, object value)
        {
            parameters.Add(CreateParameter(name, value, ParameterDirection.Input));
        }

        public void AddOutputParameter(string name, object value)
        {
            parameters.Add(CreateParameter(name, value, ParameterDirection.Output));
        }

        public void AddInputOutputParameter(string name, object value)
        {
            parameters.Add(CreateParameter(name, value, ParameterDirection.InputOutput));
        }

        private DbParameter CreateParameter(string name, object value, ParameterDirection direction)
        {
            DbParameter parameter = command.CreateParameter();
            // "id" and "@id" both become "@id", the form used in SQL text and stripped again by
            // PrepareProcedure.
            parameter.ParameterName = name.StartsWith("@") ? name : "@" + name;
            // An ADO.NET parameter whose Value is null is not sent at all; DBNull sends an SQL
            // NULL.
            parameter.Value = value ?? DBNull.Value;
            parameter.Direction = direction;
            if (direction != ParameterDirection.Input && DbType == DbType.SqlServer)
            {
                // SQL Server needs a size for variable-length output values.
                if (value == null || value is string)
                {
                    // A null value has no type to size from, so it is treated like text; longer
                    // output text is cut to this size.
                    parameter.Size = 4000;
                }
                else if (value is decimal)
                {
                    ((SqlParameter)parameter).Precision = 38;
                    ((SqlParameter)parameter).Scale = 10;
                }
            }
            return parameter;
        }

        /// <summary>
        /// A text parameter value for a NOT NULL text column: null becomes empty text.
        /// </summary>
        public static string CheckParameter(string value)
        {
            return value ?? string.Empty;
        }

        #endregion

        #region SQL

        public DataTable ExecuteSQL(string sql)
        {
            Prepare(CommandType.Text, sql);
            return ReadTable();
        }

        public int ExecuteNonQuerySQL(string sql)
        {
            Prepare(CommandType.Text, sql);
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalerSQL(string sql)
        {
            Prepare(CommandType.Text, sql);
            return command.ExecuteScalar();
        }

        /// <summary>
        /// The first column of the first row as an int; 0 when there is no row or the value is null.
        /// </summary>
        public int ExecuteIntSQL(string sql)
        {
            object value = ExecuteScalerSQL(sql);
            // Convert.ToInt32 accepts the provider's numeric types, so a long count of 42 becomes
            // 42.
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// The first row, or null when there is none.
        /// </summary>
        public DataRow ExecuteFirstRowSQL(string sql)
        {
            DataTable table = ExecuteSQL(sql);
            // An empty result gives null rather than throwing.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public DataRow ExecuteSingleRowSQL(string sql)
        {
            // Takes the first row as well; further rows are not checked.
            return ExecuteFirstRowSQL(sql);
        }

        public IHashObjectList Select(string sql)
        {
            return ToList(ExecuteSQL(sql));
        }

        /// <summary>
        /// The first row as a hash object, or null when there is none.
        /// </summary>
        public IHashObject SelectFirstRow(string sql)
        {
            DataRow row = ExecuteFirstRowSQL(sql);
            return row == null ? null : ToHashObject(row);
        }

        public IHashObject SelectSingleRow(string sql)
        {
            return SelectFirstRow(sql);
        }

        /// <summary>
        /// Inserts one row; the keys are the column names.
        /// </summary>
        public int Insert(string tableName, IHashObject row)
        {
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            int i = 0;
            foreach (KeyValuePair<string, object> pair in row)
            {
                // Parameters are numbered rather than named after columns: the row {Name:"a",
                // Age:3} gives "insert into T (Name,Age) values (@ins0,@ins1)"; the keys and the
                // table name go into the text unchanged.
                string name = "ins" + i++;
                names.Add(pair.Key);
                values.Add("@" + name);
                AddParameter(name, pair.Value);
            }
            return ExecuteNonQuerySQL(string.Format("insert into {0} ({1}) values ({2})",
                tableName, string.Join(",", names.ToArray()), string.Join(",", values.ToArray())));
        }

        #endregion

        #region procedures

        public DataTable ExecuteProcedure(string procName)
        {
            // Uses only the queued parameters; nothing is asked of the server.
            Prepare(CommandType.StoredProcedure, procName);
            return ReadTable();
        }

        public DataTable ExecuteProcedure(string procName, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            return ReadTable();
        }

        public DataTable ExecuteProcedure(string procName, out IHashObject outputParams, out int returnValue)
        {
            Prepare(CommandType.StoredProcedure, procName);
            DataTable table = ReadTable();
            // ReadTable has already consumed every result set, so the output values are in place
            // here.
            outputParams = GetOutputParameters();
            returnValue = GetReturnValue();
            return table;
        }

        public DataTable ExecuteProcedureAndReturnValue(string procName, out int returnValue)
        {
            // A null hash makes PrepareProcedure fall back to the queued parameters.
            return ExecuteProcedureAndReturnValue(procName, out returnValue, null);
        }

        public DataTable ExecuteProcedureAndReturnValue(string procName, out int returnValue, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            DataTable table = ReadTable();
            returnValue = GetReturnValue();
            return table;
        }

        public DataTable ExecuteProcedureAndOutputParameter(string procName, out IHashObject outputParams)
        {
            return ExecuteProcedureAndOutputParameter(procName, out outputParams, null);
        }

        public DataTable ExecuteProcedureAndOutputParameter(string procName, out IHashObject outputParams, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            DataTable table = ReadTable();
            outputParams = GetOutputParameters();
            return table;
        }

        public IHashObject ExecuteOutputParameterProcedure(string procName)
        {
            return ExecuteOutputParameterProcedure(procName, null);
        }

        public IHashObject ExecuteOutputParameterProcedure(string procName, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            // The result rows are discarded, but reading them is what makes the output values
            // available.
            ReadTable();
            return GetOutputParameters();
        }

        public int ExecuteOutputParameterProcedureAndReturnValue(string procName, out IHashObject outputParams)
        {
            return ExecuteOutputParameterProcedureAndReturnValue(procName, out outputParams, null);
        }

        public int ExecuteOutputParameterProcedureAndReturnValue(string procName, out IHashObject outputParams, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            ReadTable();
            outputParams = GetOutputParameters();
            return GetReturnValue();
        }

        /// <summary>
        /// Runs the procedure and gives its return value.
        /// </summary>
        public int ExecuteReturnValueProcedure(string procName)
        {
            // The cast selects the hash overload, so the queued parameters are used; without it
            // the call could bind to the params overload, which derives parameters.
            return ExecuteReturnValueProcedure(procName, (IHashObject)null);
        }

        public int ExecuteReturnValueProcedure(string procName, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            ReadTable();
            return GetReturnValue();
        }

        public int ExecuteReturnValueProcedure(string procName, out int returnValue)
        {
            // The same value goes to the out argument and the result.
            returnValue = ExecuteReturnValueProcedure(procName);
            return returnValue;
        }

        /// <summary>
        /// Runs the procedure with its parameters given in their declared order.
        /// </summary>
        public int ExecuteReturnValueProcedure(string procName, params object[] values)
        {
            // BindDerived drops any queued parameters; only the positional values are used.
            PrepareProcedure(procName, values);
            ReadTable();
            return GetReturnValue();
        }

        public int ExecuteNonQueryProcedure(string procName)
        {
            return ExecuteNonQueryProcedure(procName, (IHashObject)null);
        }

        public int ExecuteNonQueryProcedure(string procName, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            // No result set is read here, so output parameters are not inspected by this overload.
            return command.ExecuteNonQuery();
        }

        public int ExecuteNonQueryProcedure(string procName, params object[] values)
        {
            PrepareProcedure(procName, values);
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalerProcedure(string procName)
        {
            return ExecuteScalerProcedure(procName, null);
        }

        public object ExecuteScalerProcedure(string procName, IHashObject queryParams)
        {
            PrepareProcedure(procName, queryParams);
            return command.ExecuteScalar();
        }

        public IHashObjectList ProcedureSelect(string procName)
        {
            return ProcedureSelect(procName, null);
        }

        public IHashObjectList ProcedureSelect(string procName, IHashObject queryParams)
        {
            return ToList(ExecuteProcedure(procName, queryParams));
        }

        public IHashObjectList ProcedureSelectAndReturnValue(string procName, out int returnValue)
        {
            return ToList(ExecuteProcedureAndReturnValue(procName, out returnValue));
        }

        #endregion

        #region transactions

        public void BeginTransaction()
        {
            Open();
            // BeginTransaction needs an open connection, hence Open first.
            transaction = connection.BeginTransaction();
            // Because the command is shared, every later Execute call runs inside the transaction
            // until it ends.
            command.Transaction = transaction;
        }

        public void CommitTransaction()
        {
            // Without a transaction there is nothing to commit and the call does nothing.
            if (transaction != null)
            {
                transaction.Commit();
                EndTransaction();
            }
        }

        public void RollbackTransaction()
        {
            if (transaction != null)
            {
                transaction.Rollback();
                EndTransaction();
            }
        }

        private void EndTransaction()
        {
            // Disposing and clearing both fields lets BeginTransaction be called again on the same
            // helper.
            transaction.Dispose();
            transaction = null;
            command.Transaction = null;
        }

        #endregion

        #region conversion

        /// <summary>
        /// Rows first .. first + count - 1 of the table as hash objects.
        /// </summary>
        public static object DataTableToItemList(DataTable table, int first, int count)
        {
            HashObjectList list = new HashObjectList();
            // With 12 rows, first = 10 and count = 5 give rows 10 and 11; keys compare with regard
            // to case here.
            for (int i = first; i < table.Rows.Count && i < first + count; i++)
            {
                list.Add(ToHashObject(table.Rows[i], false));
            }
            return list;
        }

        private IHashObjectList ToList(DataTable table)
        {
            HashObjectList list = new HashObjectList();
            foreach (DataRow row in table.Rows)
            {
                // Keys follow FieldNameIgnoreCase, set in the constructor.
                list.Add(ToHashObject(row));
            }
            return list;
        }

        private IHashObject ToHashObject(DataRow row)
        {
            return ToHashObject(row, FieldNameIgnoreCase);
        }

        private static IHashObject ToHashObject(DataRow row, bool ignoreCase)
        {
            // DBNull becomes null below, so callers test values against null only.
            HashObject result = new HashObject(ignoreCase);
            foreach (DataColumn column in row.Table.Columns)
            {
                object value = row[column];
                result[column.ColumnName] = value is DBNull ? null : value;
            }
            return result;
        }

        #endregion

        #region execution

        private void Open()
        {
            // Opens once and then keeps the connection open for later calls until Dispose.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }

        /// <summary>
        /// Sets the command up with the queued parameters, which are then used up. A stored
        /// procedure also gets the parameter that carries its return value.
        /// </summary>
        private void Prepare(CommandType commandType, string text)
        {
            Open();
            command.CommandType = commandType;
            command.CommandText = commandType == CommandType.Text && DbType == DbType.MySql ? ToMySqlText(text) : text;
            // The command is reused, so parameters from the previous call have to go.
            command.Parameters.Clear();
            foreach (DbParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            // Emptying the list keeps these parameters from being added again on the next call.
            parameters.Clear();
            // If the caller has queued a parameter with this name, for instance MySql's
            // "@returnValue" as an output, it is not added a second time.
            if (commandType == CommandType.StoredProcedure && !command.Parameters.Contains(ReturnValueName))
            {
                DbParameter returnValue = command.CreateParameter();
                returnValue.ParameterName = ReturnValueName;
                returnValue.DbType = System.Data.DbType.Int32;
                // MySql procedures have no return value, so this is an OUT parameter matching the
                // procedure's last declared parameter.
                returnValue.Direction = DbType == DbType.MySql ? ParameterDirection.Output : ParameterDirection.ReturnValue;
                command.Parameters.Add(returnValue);
            }
            // Logs the text as the caller wrote it, before any MySql rewriting.
            if (IsLoggingSql) Galbenia.Web.Common.LogQueue.LogSql(text, commandType == CommandType.StoredProcedure);
        }

        /// <summary>
        /// SQL Server's spellings that MySql writes otherwise, replaced outside quoted text: the
        /// default schema "dbo." is dropped (MySql has no schemas; "db.dbo.t" becomes "db.t").
        /// </summary>
        private static readonly string[,] mySqlWords =
        {
            { "dbo.", "" },
            { "isnull(", "ifnull(" },
            { "getdate()", "now()" }
        };

        /// <summary>
        /// For "select top 10 * from t" group 1 is "select " and group 2 is "10".
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex leadingTop = new System.Text.RegularExpressions.Regex(
            @"^(\s*select\s+)top\s+(\d+)\s", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        /// <summary>
        /// The SQL Server text as MySql writes it: the words above, [name] as `name`, and a
        /// single statement "select top n ..." as "select ... limit n".
        /// </summary>
        internal static string ToMySqlText(string sql)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder(sql.Length);
            // Holds the opening quote character while the scan is inside a literal and '\0'
            // outside; a doubled quote as in 'it''s' closes and reopens, so the scan still ends up
            // outside.
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '\'' || c == '"' || c == '`')
                {
                    quote = c;
                }
                else if (c == '[' && sql.IndexOf(']', i) > i + 1)
                {
                    // "[Order Id]" becomes "`Order Id`"; an empty "[]" fails the test above and is
                    // copied unchanged.
                    int end = sql.IndexOf(']', i);
                    result.Append('`').Append(sql, i + 1, end - i - 1).Append('`');
                    i = end;
                    continue;
                }
                else if (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_' || sql[i - 1] == '@' || sql[i - 1] == '#'))
                {
                    // Reached only at a word start: "@getdate()" and "mydbo.x" are left unchanged
                    // because the previous character is '@' or a letter.
                    int word = 0;
                    while (word < mySqlWords.GetLength(0)
                        && string.Compare(sql, i, mySqlWords[word, 0], 0, mySqlWords[word, 0].Length, StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        word++;
                    }
                    if (word < mySqlWords.GetLength(0))
                    {
                        result.Append(mySqlWords[word, 1]);
                        // Skips the rest of the matched word; the loop's own i++ supplies the last
                        // step.
                        i += mySqlWords[word, 0].Length - 1;
                        continue;
                    }
                }
                result.Append(c);
            }
            string text = result.ToString();
            System.Text.RegularExpressions.Match top = leadingTop.Match(text);
            // Applied only to a single statement: "select top 5 a from t order by a" becomes
            // "select a from t order by a limit 5".
            if (top.Success && text.IndexOf(';') < 0)
            {
                text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd() + " limit " + top.Groups[2].Value;
            }
            return text;
        }

        private string ReturnValueName
        {
            // The '@' form is needed because that is how the parameter appears in
            // command.Parameters, both for the one Prepare adds and for derived ones after
            // BindDerived renames them.
            get { return DbType == DbType.MySql ? "@" + MySqlReturnValueName : SqlServerReturnValueName; }
        }

        /// <summary>
        /// Binds the procedure's declared parameters from the hash (keys with or without "@",
        /// any case); parameters already queued keep their values.
        /// </summary>
        private void PrepareProcedure(string procName, IHashObject values)
        {
            if (values == null)
            {
                Prepare(CommandType.StoredProcedure, procName);
                return;
            }
            // Keys are compared without regard to case and stripped of '@', so "@Id" and "id"
            // reach the same entry.
            HashObject byName = new HashObject(true);
            foreach (KeyValuePair<string, object> pair in values)
            {
                byName[pair.Key.TrimStart('@')] = pair.Value;
            }
            foreach (DbParameter parameter in parameters)
            {
                // Written after the hash entries, so a queued parameter overrides a hash value
                // with the same name.
                byName[parameter.ParameterName.TrimStart('@')] = parameter.Value;
            }
            BindDerived(procName, (parameter, index) =>
            {
                object value;
                // A declared parameter with no matching key gets null, which BindDerived sends as
                // DBNull.
                return byName.TryGetValue(parameter.ParameterName.TrimStart('@'), out value) ? value : null;
            });
        }

        /// <summary>
        /// Binds the procedure's declared input parameters in order from values.
        /// </summary>
        private void PrepareProcedure(string procName, object[] values)
        {
            // The index counts only parameters that take a value: for a procedure (@a in, @b out,
            // @c in) and values {1, 2}, @a gets 1 and @c gets 2; values that run short give null.
            BindDerived(procName, (parameter, index) => index < values.Length ? values[index] : null);
        }

        private void BindDerived(string procName, Func<DbParameter, int, object> valueOf)
        {
            // The hash overload has already copied the queued values, so they are dropped here.
            parameters.Clear();
            // Prepare opens the connection and sets the stored-procedure command type, both needed
            // by DeriveParameters, and logs the call.
            Prepare(CommandType.StoredProcedure, procName);
            // Removes what Prepare added, including its return-value parameter; DeriveParameters
            // fills the collection from the procedure's declaration on the server.
            command.Parameters.Clear();
            if (DbType == DbType.MySql)
            {
                MySqlCommandBuilder.DeriveParameters((MySqlCommand)command);
            }
            else
            {
                SqlCommandBuilder.DeriveParameters((SqlCommand)command);
            }
            int index = 0;
            foreach (DbParameter parameter in command.Parameters)
            {
                // Names are prefixed so that the ReturnValueName test below and the later lookups
                // by name match.
                if (!parameter.ParameterName.StartsWith("@"))
                {
                    parameter.ParameterName = "@" + parameter.ParameterName;
                }
                if (parameter.Direction == ParameterDirection.ReturnValue
                    || string.Equals(parameter.ParameterName, ReturnValueName, StringComparison.OrdinalIgnoreCase))
                {
                    // The return-value parameter gets no value and does not use up a positional
                    // index.
                    continue;
                }
                // A pure output parameter is sent as DBNull without taking an index; an
                // InputOutput one takes the next value.
                object value = parameter.Direction == ParameterDirection.Output ? null : valueOf(parameter, index++);
                parameter.Value = value ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Reads the first result set into a table and skips the rest, so that output
        /// parameters are set once this returns.
        /// </summary>
        private DataTable ReadTable()
        {
            DataTable table = new DataTable();
            using (DbDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    string columnName = name;
                    // Duplicate column names get numbers: two "id" columns become "id" and "id1",
                    // a third becomes "id2".
                    for (int n = 1; table.Columns.Contains(columnName); n++)
                    {
                        columnName = name + n;
                    }
                    table.Columns.Add(columnName, reader.GetFieldType(i));
                }
                object[] row = new object[reader.FieldCount];
                // FieldCount 0 means the statement gave no result set, such as a plain update, so
                // nothing is read.
                while (reader.FieldCount > 0 && reader.Read())
                {
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
                // Output and return values are set only once every result set has been consumed,
                // so the rest are drained unread.
                while (reader.NextResult())
                {
                }
            }
            return table;
        }

        private IHashObject GetOutputParameters()
        {
            // Keys keep the '@' prefix (for example "@total") and are compared without regard to
            // case.
            HashObject result = new HashObject(true);
            foreach (DbParameter parameter in command.Parameters)
            {
                if ((parameter.Direction == ParameterDirection.Output || parameter.Direction == ParameterDirection.InputOutput)
                    && !string.Equals(parameter.ParameterName, ReturnValueName, StringComparison.OrdinalIgnoreCase))
                {
                    // DBNull becomes null here as well.
                    result[parameter.ParameterName] = parameter.Value is DBNull ? null : parameter.Value;
                }
            }
            return result;
        }

        private int GetReturnValue()
        {
            // A text command has no return-value parameter, and then the result is 0.
            int index = command.Parameters.IndexOf(ReturnValueName);
            object value = index < 0 ? null : command.Parameters[index].Value;
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        #endregion

        public void Dispose()
        {
            // A transaction still open at this point is disposed without being committed.
            if (transaction != null)
            {
                transaction.Dispose();
                transaction = null;
            }
            // The command goes first, then the connection it uses.
            command.Dispose();
            connection.Dispose();
        }
    }
}
