using System;
using System.IO;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Web;

using Galbenia;
using Galbenia.Common;
using Galbenia.Configuration;
using Galbenia.Web;
using Galbenia.Web.Common;
using Galbenia.Web.Script;
using Galbenia.Logging;
using Galbenia.Web.Handlers;
using DbType = Galbenia.Web.Script.DbType;

namespace Galbenia.Web.Handlers
{
	/// <summary>
	/// All members are static. The static constructor runs on first use of the class, so any call
	/// such as Start is what launches the writer thread.
	/// </summary>
	internal static class LogWriter
	{
		/// <summary>
		/// Marks ajax method URLs. BuildWeblogItem and BuildSqlLogItem test for it with Contains,
		/// and ParseMethodUrl strips every occurrence of it.
		/// </summary>
		const string cAjax = ".ajax";
		static Thread writeThread = null;
		/// <summary>
		/// Per-client URL of the last response whose content type contains "text/", keyed by
		/// GetItemUserID. BuildWeblogItem uses it to attribute R.axd resource requests to the page
		/// that made them.
		/// </summary>
		static Hashtable lastPages = Hashtable.Synchronized(new Hashtable());
		/// <summary>
		/// Per-client connection string from the last web item that had both a session id and a
		/// connection string. DealWebLogItem copies it onto later sessionless items from the same
		/// client.
		/// </summary>
		static Hashtable lastConnectionStrings = Hashtable.Synchronized(new Hashtable());
        /// <summary>
        /// Default column limits. For MySQL, CheckMySqlTable replaces them with the real character
        /// lengths of sqllog._sql, weblog.params and sqllog.params.
        /// </summary>
        static int maxSqlLen = 2000;
        static int webLogParamsLen = 200;
        static int sqlLogParamsLen = 200;
        /// <summary>
        /// Rows waiting for BatchWriteItems. They are filled and cleared from the writer thread,
        /// and LoopWrite empties them after any failure so a failed batch is not sent again.
        /// </summary>
        static IList<HashObject> batchWebLogDataList = new List<HashObject>();
        static IList<HashObject> batchSqlLogDataList = new List<HashObject>();
        /// <summary>
        /// Measures the time since the last online-user timeout sweep in DealOnlineDataAndWait.
        /// </summary>
        static Stopwatch _writerWatch;
        /// <summary>
        /// Lower-cased connection strings whose tables have been checked and pruned. An entry is
        /// added only after CheckCreateLogTables has got through without throwing.
        /// </summary>
        static Hashtable logTablesChecked = new Hashtable();
        /// <summary>
        /// Rows per multi-row insert. The default of 1 turns batching off, and every item is then
        /// inserted on its own.
        /// </summary>
        static int maxInsertCount = AppSettings.GetInt("LogModule.BatchInsertCount", 1);
        static readonly bool debugOnlineClear = AppSettings.GetBool("LogModule.DebugOnlineClear");
        /// <summary>
        /// Milliseconds to sleep after each unbatched item or after each batch flush. A value of 0
        /// or less means no per-item pause.
        /// </summary>
        static readonly int LogItemWriteDelay = AppSettings.GetInt("LogModule.LogItemWriteDelay");
        static readonly bool LogItemGalbeniaLogToDB = AppSettings.GetBool("LogModule.GalbeniaLogToDB");
        static readonly bool LogIpLocation = AppSettings.GetBool("LogModule.LogIpLocation", false);
        /// <summary>
        /// Optional-column flags for SQL Server log tables, keyed by lower-cased database name.
        /// Only CheckSql2000Table adds entries.
        /// </summary>
        static IDictionary<string, LogTableInfo> profileLogTableInfo = new Dictionary<string, LogTableInfo>();
        /// <summary>
        /// When this is set, web and SQL log items go to this manager instead of the database, and
        /// items of every other type are dropped by LoopWrite.
        /// </summary>
        public static ILogManager LogManager { get; set; }

        /// <summary>
        /// Records which optional columns a SQL Server weblog or sqllog table has, so that inserts
        /// name only columns that exist.
        /// </summary>
        private class LogTableInfo
		{
			public bool WebLogHasRequestIdField;
			public bool WebLogHasReadNetworkElapsed;
			public bool WebLogHasEndDateTime;
			public bool WebLogHasFormGuid;

			public bool SqlLogHasRequestIdField;
			public bool SqlLogHasConnectElapsedField;
            public bool SqlLogHasProcedureNameField;
        }

		/// <summary>
		/// Runs once, on first access to the class. It starts the writer thread before flagging the
		/// module as started, installs the client speed and client info loggers, and registers the
		/// database-backed GalbeniaLog when LogModule.GalbeniaLogToDB is on.
		/// </summary>
		static LogWriter()
		{
            // DoWrite loops while this thread is alive. LoopWrite stops it with Abort after too
            // many consecutive failed passes.
            writeThread = new Thread(DoWrite);
			writeThread.Priority = ThreadPriority.Lowest;
			writeThread.IsBackground = true;
			writeThread.Start();
            LogQueue.LogModuleStarted = true;
			LogInfo("LogWriter 启动");

			Settings.ClientSpeedLogger = new ClientSpeedLogger();
			Settings.ClientInfoLogger = new ClientInfoLogger();

			if (LogItemGalbeniaLogToDB)
			{
                Log.RegisterGalbeniaLog(new GalbeniaLog());
				LogInfo("GalbeniaLog写入数据库");
			}
		}

		/// <summary>
		/// Starts this instance. Call once when the application
		/// starts in the Application_Start event.
		/// </summary>
		internal static void Start() {}

        #region DoWrite

        /// <summary>
        /// Writer thread body. Reset follows WaitOne, so a signal raised after this pass has
        /// drained the queue leaves the handle set and wakes the next pass; items queued between
        /// Reset and the lock are taken in this pass.
        /// </summary>
        private static void DoWrite()
		{
			LogInfo("LogWriter 开始");

			// Old GalbeniaLog files are pruned once, when the thread starts.
			CheckGalbeniaLogFile();

			_writerWatch = Stopwatch.StartNew();
			while (writeThread.IsAlive)
			{
				LogQueue.WaitHandle.WaitOne();
				LogQueue.WaitHandle.Reset();
				// The queue is copied into a local list so the lock is held only while dequeuing,
				// not while writing.
				IList<LogItem> items = new List<LogItem>();
				lock (LogQueue.Queue)
				{
					while (LogQueue.Queue.Count > 0)
						items.Add(LogQueue.Queue.Dequeue());
				}

				LoopWrite(items);
			}
		}

        /// <summary>
        /// Writes one drained set of items. With LogManager set, only SqlLogItem and WebLogItem are
        /// passed on, with no database; otherwise WriteItems does the database work. A pass that
        /// completes resets the shared consecutive error count to 0.
        /// </summary>
        private static void LoopWrite(IList<LogItem> items)
        {
            try
            {
                if (LogManager != null)
                {
                    foreach (LogItem item in items)
                    {
                        if (item is SqlLogItem)
                        {
                            WriteSqlLog((SqlLogItem)item);
                        }
                        else if (item is WebLogItem)
                        {
                            WriteWebLog((WebLogItem)item);
                        }
                    }
                }
                else
                {
                    WriteItems(items);
                }
                Interlocked.Exchange(ref LogModuleDDL.ErrorCount, 0);
            }
            catch (Exception err)
            {
                // Pending batch rows are dropped so a failed flush is not repeated on the next
                // pass.
                batchSqlLogDataList.Clear();
                batchWebLogDataList.Clear();
                // Example: with MaxErrorCount 3, the fourth consecutive failing pass disables
                // database logging, drops the queue and aborts this thread. Passes one to three
                // are only reported.
                if (Interlocked.Increment(ref LogModuleDDL.ErrorCount) > LogModuleDDL.MaxErrorCount)
                {
                    LogQueue.LogDbEnabled = false;
                    LogQueue.Queue.Clear();
                    Log.ErrorText(string.Format("写日志连续失败{0}次，日志相关功能将自动停用，待运维恢复日志数据库访问并重启程序。",
                        LogModuleDDL.MaxErrorCount), err);
                    writeThread.Abort();
                }
                else if (err.Message != "数据库异常")
                {
                    Log.ErrorText(string.Format("写日志出错，第{0}次", LogModuleDDL.ErrorCount), err);
                }
            }
        }

        /// <summary>
        /// Checks the log tables of one connection once per process. Table creation comes first,
        /// and the column probes and each ClearLogRecords call catch their own errors. If
        /// LogModuleDDL.CheckCreateLogTables throws, nothing is cached and the check runs again for
        /// the next item.
        /// </summary>
        private static void CheckCreateLogTables(DbHelper db, string connectionString)
        {
            // The key is case-insensitive, so connection strings that differ only in case share
            // one check.
            string normalizedConnectionString = connectionString.ToLower();
            if (logTablesChecked[normalizedConnectionString] != null) return;

            LogModuleDDL.CheckCreateLogTables(db);

            if (db.DbType == DbType.MySql)
            {
                CheckMySqlTable(db);
            }
            else if (db.DbType == DbType.SqlServer)
            {
                CheckSql2000Table(db);
            }

            // Each table is pruned only when its LogModule.Max...RecordCount setting is above
            // zero.
            ClearLogRecords(db, "LogModule.MaxGalbeniaLogRecordCount", "carpalog");
            ClearLogRecords(db, "LogModule.MaxExplainLogRecordCount", "explainlog");
            ClearLogRecords(db, "LogModule.MaxWebLogRecordCount", "weblog");
            ClearLogRecords(db, "LogModule.MaxSqlLogRecordCount", "sqllog");
            ClearLogRecords(db, "LogModule.MaxClientLogRecordCount", "clientlog");
            ClearLogRecords(db, "LogModule.MaxClientInfoRecordCount", "clientinfo");

            logTablesChecked[normalizedConnectionString] = true;
        }

        /// <summary>
        /// Reads the real column lengths used to cut SQL text and params, and keeps stack saving on
        /// only when sqllog has a stack column. A failure is logged and leaves any lengths already
        /// read in place.
        /// </summary>
        private static void CheckMySqlTable(DbHelper db)
        {
            try
            {
                maxSqlLen = GetFieldLen(db, "sqllog", "_sql");
                webLogParamsLen = GetFieldLen(db, "weblog", "params");
                sqlLogParamsLen = GetFieldLen(db, "sqllog", "params");
                // This is ANDed, so it can only switch stack saving off, never on.
                LogQueue.SaveSqlStack = LogQueue.SaveSqlStack && GetMySqlLogTableHasField(db, "sqllog", "stack");
            }
            catch (Exception err)
            {
                Log.Error("GetFieldLen 出错", err);
            }
        }

        /// <summary>
        /// Probes the optional columns of SQL Server weblog and sqllog tables. If a probe throws,
        /// no entry is stored, and GetWebLogTableInfo and GetSqlLogTableInfo then add none of the
        /// optional columns for that database.
        /// </summary>
        private static void CheckSql2000Table(DbHelper db)
        {
            try
            {
                LogTableInfo logTableInfo = new LogTableInfo();
                logTableInfo.WebLogHasRequestIdField = GetSql2000LogTableHasField(db, "weblog", "requestId");
                logTableInfo.WebLogHasReadNetworkElapsed = GetSql2000LogTableHasField(db, "weblog", "readNetworkElapsed");
                logTableInfo.WebLogHasEndDateTime = GetSql2000LogTableHasField(db, "weblog", "endDateTime");
                logTableInfo.WebLogHasFormGuid = GetSql2000LogTableHasField(db, "weblog", "formGuid");
                logTableInfo.SqlLogHasRequestIdField = GetSql2000LogTableHasField(db, "sqllog", "requestId");
                logTableInfo.SqlLogHasConnectElapsedField = GetSql2000LogTableHasField(db, "sqllog", "connectElapsed");
                logTableInfo.SqlLogHasProcedureNameField = GetSql2000LogTableHasField(db, "sqllog", "procedureName");
                // The key is the database name rather than the connection string, so two
                // connections to databases with the same name share one set of flags.
                profileLogTableInfo[db.Connection.Database.ToLower()] = logTableInfo;
            }
            catch (Exception err)
            {
                Log.Error("GetSqlLogHasField 出错", err);
            }
        }

        /// <summary>
        /// Uses MySQL DESCRIBE with a column name, which returns a row only when that column
        /// exists.
        /// </summary>
        private static bool GetMySqlLogTableHasField(DbHelper db, string tableName, string fieldName)
        {
            DataRow row = db.ExecuteFirstRowSQL(string.Format("Describe {0} {1}", tableName, fieldName));
            return row != null;
        }

        /// <summary>
        /// Looks the column up by table and column name in the syscolumns and sysobjects system
        /// tables. A returned row means the column exists.
        /// </summary>
        private static bool GetSql2000LogTableHasField(DbHelper db, string tableName, string fieldName)
        {
            db.AddParameter("tableName", tableName);
            db.AddParameter("fieldName", fieldName);
            DataRow row = db.ExecuteFirstRowSQL("SELECT a.Name FROM syscolumns a INNER JOIN sysobjects b ON a.ID=b.ID WHERE b.Name=@tableName AND a.Name=@fieldName");
            return row != null;
        }

        /// <summary>
        /// Returns character_maximum_length for the column in the connection's current database,
        /// read from information_schema.COLUMNS.
        /// </summary>
        private static int GetFieldLen(DbHelper db, string tableName, string fieldName)
        {
            db.AddParameter("table_schema", db.Connection.Database);
            db.AddParameter("tableName", tableName);
            db.AddParameter("fieldName", fieldName);
            object val = db.ExecuteScalerSQL("SELECT character_maximum_length FROM information_schema.COLUMNS WHERE table_schema=@table_schema AND table_name=@tableName AND column_name=@fieldName");
            return Convert.ToInt32(val);
        }

        private static void LogInfo(string info)
		{
			Log.Info("[LM] " + info);
		}

		/// <summary>
		/// 写入所有队列内容
		/// </summary>
		/// <param name="items"></param>
		private static void WriteItems(IList<LogItem> items)
		{
			// One master connection serves every item that has no connection string of its own,
			// and it is also used for the batch flush.
			string masterConnectionString = LogQueue.ConnectionString;
            using (DbHelper db = new DbHelper(masterConnectionString, false, false))
            {
                db.IsLoggingSql = false;
                foreach (LogItem item in items)
                {
                    // This runs before the connection test below, so a sessionless web item can be
                    // routed to the database its client last used.
                    DealWebLogItem(item);
                    
                    string connectionString = item.ConnectionString;
                    // A null or empty connection string, or one equal to the master string, means
                    // the master database.
                    if (string.IsNullOrEmpty(connectionString) || connectionString == masterConnectionString)
                    {
                        WriteMasterItem(masterConnectionString, db, item);
                    }
                    else
                    {
                        // Items for another database are written at once on their own connection
                        // and are never batched.
                        WriteCustomItem(item, connectionString);
                    }
                }

                // Rows collected by WriteMasterItem are flushed once per drained pass, after all
                // items have been handled.
                if (maxInsertCount > 1)
                {
                    BatchWriteItems(db);
                }

                // Runs after the writes, so online-user timeouts are swept at most once per pass.
                DealOnlineDataAndWait();
            }
        }

        /// <summary>
        /// Changes only web items whose connection string and session id are both null, and only
        /// when an earlier item from the same client left a connection string in
        /// lastConnectionStrings.
        /// </summary>
        private static void DealWebLogItem(LogItem item)
        {
            if (item.ConnectionString == null && item is WebLogItem)
            {
                WebLogItem webLogItem = (WebLogItem)item;
                int userID = GetItemUserID(webLogItem);
                if (webLogItem.SessionId == null && lastConnectionStrings.ContainsKey(userID))
                {
                    webLogItem.ConnectionString = (string)lastConnectionStrings[userID];
                }
            }
        }

        /// <summary>
        /// If the table check fails, the item goes to the text log and the marker exception is
        /// thrown; LoopWrite counts it without logging it again, and the remaining items of that
        /// pass are not written.
        /// </summary>
        private static void WriteMasterItem(string masterConnectionString, DbHelper db, LogItem item)
        {
            string err = null;
            try
            {
                CheckCreateLogTables(db, masterConnectionString);
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }

            if (err == null)
            {
                // Items go to the batch lists whenever LogModule.BatchInsertCount is above 1.
                bool isBatch = (maxInsertCount > 1);
                WriteItem(db, item, isBatch);
            }
            else
            {
                WriteItemToFile(err, item);
                throw new Exception("数据库异常");
            }
        }

        /// <summary>
        /// Errors from the table check or the insert are swallowed, so a failing custom database
        /// neither stops the pass nor counts toward the error limit.
        /// </summary>
        private static void WriteCustomItem(LogItem item, string connectionString)
        {
            using (DbHelper customDb = new DbHelper(connectionString, false, false))
            {
                customDb.IsLoggingSql = false;
                try
                {
                    CheckCreateLogTables(customDb, connectionString);
                    WriteItem(customDb, item, false);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sweeps online-user timeouts when online user management is on, the online table exists
        /// and more than 60000 ms have passed since the last sweep. The stopwatch is restarted
        /// before the sweep. With online user management off, the stopwatch is stopped instead.
        /// </summary>
        private static void DealOnlineDataAndWait()
        {
            if (!Settings.OnlineUserManager)
            {
                _writerWatch.Stop();
            }
            else
            {
                if (debugOnlineClear)
                {
                    Log.Debug("[LM] HasOnlineTable=" + LogModuleDDL.HasOnlineTable);
                }

                // Without the online table nothing is swept, and the stopwatch keeps running.
                if (!LogModuleDDL.HasOnlineTable) return;
                long ms = _writerWatch.ElapsedMilliseconds;
                if (debugOnlineClear)
                {
                    Log.Debug("[LM] t=" + ms);
                }

                if (ms > 60000)
                {
                    _writerWatch.Reset();
                    _writerWatch.Start();

                    if (debugOnlineClear)
                    {
                        Log.Debug("[LM] OnlineClear");
                    }

                    OnlineUserManager.CustomOnlineUserManager.ClearTimeOut(1200);
                }
            }
        }

        #endregion

        #region WriteItem

        /// <summary>
        /// 把LogItem写入日志文件
        /// </summary>
        /// <param name="error"></param>
        /// <param name="item"></param>
        private static void WriteItemToFile(string error, LogItem item)
		{
			// Builds a header line holding the error, with its newlines turned into spaces. It
			// then adds one "[Name] value" line for each public instance field whose type
			// ReflectionUtils counts as primitive.
			StringBuilder sb = new StringBuilder();
			sb.Append("写日志出错：").Append(error.Replace('\n', ' ')).AppendLine();

			System.Reflection.FieldInfo[] fields = item.GetType().GetFields(
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			for (int i = 0; i < fields.Length; i++)
			{
				System.Reflection.FieldInfo field = fields[i];
				if (!ReflectionUtils.IsPrimitiveType(field.FieldType)) continue;
				string name = field.Name;
				object val = field.GetValue(item);

				// ConnectionString is left out, as are null values and empty strings.
				if (name != "ConnectionString" && val != null && (val.GetType() != typeof(string) ||
					!string.IsNullOrEmpty((string)val)))
				{
					sb.Append('[').Append(name).Append("] ").Append(val).AppendLine();
				}
			}

			Log.ErrorText(sb.ToString(), null);
		}

		/// <summary>
		/// 写一条到日志
		/// </summary>
		/// <param name="db"></param>
		/// <param name="item"></param>
		/// <param name="isBatch"></param>
		private static void WriteItem(DbHelper db, LogItem item, bool isBatch)
		{
			// Dispatches on the runtime type. An item of any other type is not written, but the
			// delay below still applies to it.
			if (item is WebLogItem)
			{
				WriteWebLog((WebLogItem)item, db, isBatch);
			}
			else if (item is SqlLogItem)
			{
                WriteSqlLog((SqlLogItem)item, db, isBatch);
			}
			else if (item is ClientSpeedLogItem)
			{
				WriteClientSpeedLog((ClientSpeedLogItem)item, db);
			}
			else if (item is ClientInfoLogItem)
			{
				WriteClientInfoLog((ClientInfoLogItem)item, db);
			}
            else if (item is ExplainLogItem)
            {
                SaveExplainLog((ExplainLogItem)item, db);
            }
            else if (item is GalbeniaLogItem)
            {
                WriteGalbeniaLog((GalbeniaLogItem)item, db);
            }

            // The delay applies only to unbatched writes; BatchWriteItems sleeps once per flush
            // instead.
            if (!isBatch && LogItemWriteDelay > 0)
            {
                Thread.Sleep(LogItemWriteDelay);
            }
        }

        #endregion

        /// <summary>
        /// Identifies a client within this process by the string hash of IP address, host name and
        /// browser joined together. Distinct clients can share a hash, and the value is used only
        /// as a key in lastPages and lastConnectionStrings.
        /// </summary>
        private static int GetItemUserID(WebLogItem item)
        {
			return (item.IPAddress + item.HostName + item.Browser).GetHashCode();
		}

        /// <summary>
        /// When the item gives no RequestType, the integer value of this enum is stored in the type
        /// column: Get 0, Resource 1, Ajax 2, Error 3.
        /// </summary>
        enum RequestType { Get, Resource, Ajax, Error }

        #region WebLog

        /// <summary>
        /// BuildWeblogItem rewrites the item and updates the per-client tables even when a
        /// LogManager is set. With no LogManager and no db, the row is built and then dropped.
        /// </summary>
        private static void WriteWebLog(WebLogItem item, DbHelper db = null, bool isBatch = true)
		{
            RequestType requestType = BuildWeblogItem(item);
            HashObject data = GetWebLogData(item, requestType);
            if (LogManager != null)
            {
                LogManager.WriteWebLog(data);
            }
            else
            {
                if (db == null) return;
                GetWebLogTableInfo(item, db, data);
                WriteWebLog(item, db, isBatch, requestType, data);
            }
		}

        /// <summary>
        /// Classifies the request and rewrites Url, Params and Referrer in place. R.axd requests
        /// become Resource, with the decoded text after "r=" as Params; .ajax calls become Ajax, or
        /// Resource when the method is "js"; everything else stays Get. IsError overrides all of
        /// these.
        /// </summary>
        private static RequestType BuildWeblogItem(WebLogItem item)
        {
            RequestType requestType = RequestType.Get;
            int userId = GetItemUserID(item);
            string url = item.Url;
            if (url.EndsWith("/R.axd"))
            {
                string val = item.Params;
                // Example: Params "a=1&r=x%2Fy" gives "x/y". Without "r=", the whole Params string
                // is decoded.
                int i = val.IndexOf("r=");
                if (i >= 0)
                {
                    val = val.Substring(i + 2);
                }
                item.Params = HttpUtility.UrlDecode(val);
                string referrer = item.Referrer;
                // With no remembered page, the referrer's path is used as Url and the referrer is
                // cleared. With neither a remembered page nor a referrer, Url stays the R.axd
                // address.
                if (lastPages.ContainsKey(userId))
                {
                    item.Url = (string)lastPages[userId];
                    if (SkipReferrer(referrer, item.Server))
                    {
                        item.Referrer = null;
                    }
                }
                else if (!string.IsNullOrEmpty(referrer))
                {
                    Uri uri = new Uri(referrer);
                    item.Url = uri.AbsolutePath;
                    item.Referrer = null;
                }
                requestType = RequestType.Resource;
            }
            else if (url.Contains(cAjax))
            {
                string _url;
                string _method;
                ParseMethodUrl(url, out _url, out _method);
                item.Url = _url;
                // For a "js" method, Params keeps the full original URL; otherwise it holds the
                // method name.
                bool isJs = _method == "js";
                item.Params = isJs ? url : _method;
                requestType = isJs ? RequestType.Resource : RequestType.Ajax;
                item.Referrer = null;
            }
            else
            {
                // Referrers from this server or a loopback address are cut down to their path, and
                // others are kept whole. This step is skipped when the item already carries a
                // RequestType.
                if (item.RequestType == null)
                {
                    string referrer = item.Referrer;
                    if (SkipReferrer(referrer, item.Server))
                    {
                        Uri uri = new Uri(referrer);
                        item.Referrer = uri.AbsolutePath;
                    }
                }
                // Only responses whose content type contains "text/" are remembered as pages for
                // later R.axd attribution.
                if (item.ContentType.Contains("text/"))
                {
                    lastPages[userId] = item.Url;
                }
            }
            // Recorded after classification, so DealWebLogItem can route this client's later
            // sessionless items.
            if (item.SessionId != null && item.ConnectionString != null)
            {
                lastConnectionStrings[userId] = item.ConnectionString;
            }

            if (item.IsError)
            {
                requestType = RequestType.Error;
            }
            return requestType;
        }

        /// <summary>
        /// Queues or inserts the row, then refreshes the session's active time for Get and Ajax
        /// requests only. Resource and error requests do not update it.
        /// </summary>
        private static void WriteWebLog(WebLogItem item, DbHelper db, bool isBatch, RequestType requestType,
            HashObject data)
        {
            if (isBatch)
            {
                batchWebLogDataList.Add(data);
            }
            else
            {
                db.Insert("webLog", data);
            }
            
            if (LogModuleDDL.HasOnlineTable &&
                (requestType == RequestType.Get || requestType == RequestType.Ajax)
                && item.SessionId != null && Settings.OnlineUserManager)
            {
                OnlineUserManager.CustomOnlineUserManager.UpdateActiveTime(item.SessionId);
            }
        }

        /// <summary>
        /// Adds the optional SQL Server weblog columns that CheckSql2000Table found. For other
        /// database types, or a database with no entry, nothing is added.
        /// </summary>
        private static void GetWebLogTableInfo(WebLogItem item, DbHelper db, HashObject data)
        {
            LogTableInfo logTableInfo;
            if (db.DbType == DbType.SqlServer &&
                profileLogTableInfo.TryGetValue(db.Connection.Database.ToLower(), out logTableInfo) &&
                logTableInfo != null)
            {
                if (logTableInfo.WebLogHasRequestIdField)
                {
                    data["requestId"] = item.RequestId;
                }

                if (logTableInfo.WebLogHasReadNetworkElapsed)
                {
                    data["readNetworkElapsed"] = item.ReadNetworkElapsed;
                }

                if (logTableInfo.WebLogHasEndDateTime)
                {
                    data["endDateTime"] = item.EndDateTime;
                }

                if (logTableInfo.WebLogHasFormGuid)
                {
                    data["formGuid"] = item.FormGuid;
                }
            }
        }

        /// <summary>
        /// Fills item.Data when it is present, so its extra keys land in the same row; otherwise a
        /// new map is used. Params, referrer, IP location and browser are cut to their column
        /// sizes.
        /// </summary>
        private static HashObject GetWebLogData(WebLogItem item, RequestType requestType)
        {
            HashObject data = item.Data != null ? item.Data : new HashObject();
            // An explicit item.RequestType takes precedence over the derived request type.
            data["type"] = item.RequestType ?? (int)requestType;
            data["dateTime"] = item.DateTime;
            data["elapsed"] = item.ElapsedMilliseconds;
            data["businessElapsed"] = item.BusinessElapsedMilliseconds;
            data["status"] = item.Status;
            data["url"] = item.Url;
            data["params"] = CheckStr(item.Params, webLogParamsLen);
            data["referrer"] = CheckStr(item.Referrer, 200);
            data["ipAddress"] = item.IPAddress;
            if (LogIpLocation)
            {
                // The loopback address is not looked up; the machine name is logged in its place.
                string ipLocation = item.IPAddress != "127.0.0.1"
                    ? Common.IPSearcher.GetIPLocation(item.IPAddress)
                    : System.Environment.MachineName;
                // Example: process 12, thread 7 and location "X" give "12|7|X", cut to 100
                // characters.
                ipLocation = string.Format("{0}|{1}|{2}", item.ProcessId, item.ThreadId, ipLocation);
                data["ipLocation"] = CheckStr(ipLocation, 100);
            }
            data["browser"] = CheckStr(Common.UserAgent.ParseBrowser(item.Browser), 200);
            return data;
        }

        #endregion

        #region ExplainLog

        /// <summary>
        /// Inserts one explainlog row. Only MySQL is handled, other database types throw, and a
        /// null db drops the item.
        /// </summary>
        private static void SaveExplainLog(ExplainLogItem item, DbHelper db = null)
		{
            if (db == null) return;
            HashObject data = new HashObject();
			data["selecttype"] = item.SelectType;
			data["tablename"] = item.TableName;
			data["_type"] = item.Type;
			data["possiblekeys"] = item.PossibleKeys;
			data["_key"] = item.Key;
			data["keylen"] = item.KeyLen;
			data["ref"] = item.Ref;
			data["_rows"] = item.Rows;
			data["_sql"] = item.SqlString;
			data["userid"] = item.UserId;
			data["extra"] = item.Extra;

            if (db.DbType == DbType.MySql)
            {
                db.Insert("explainlog", data);
            }
            else
            {
                throw new InvalidOperationException("WriteExplainLog暂不支持非MySql数据库");
            }
		}

        #endregion

        #region SqlLog

        /// <summary>
        /// Builds the row and routes it. A LogManager gets the full SQL text; MySQL gets one row
        /// with the text cut to maxSqlLen characters; any other case gets one row per piece
        /// returned by StringUtils.SplitByByte, each piece with its own _sql.
        /// </summary>
        private static void WriteSqlLog(SqlLogItem item, DbHelper db = null, bool isBatch = true)
        {
            RequestType requestType = BuildSqlLogItem(item);
            HashObject data = GetSqlLogData(item, db, requestType);
            if (LogManager != null)
            {
                data["_sql"] = item.Sql;
                LogManager.WriteSqlLog(data);
            }
            else if (db != null && db.DbType == DbType.MySql)
            {
                data["_sql"] = DbHelper.CheckParameter(CheckStr(item.Sql, maxSqlLen));
                WriteSql(db, data, isBatch);
            }
            else
            {
                GetSqlLogTableInfo(item, db, data);
                string[] sqls = StringUtils.SplitByByte(item.Sql, maxSqlLen);
                foreach (string sql in sqls)
                {
                    // Cloned so that each piece's row keeps its own _sql value, which matters
                    // while rows wait in the batch list.
                    HashObject rowData = (HashObject)data.Clone();
                    rowData["_sql"] = DbHelper.CheckParameter(sql);
                    WriteSql(db, rowData, isBatch);
                }
            }
        }

        /// <summary>
        /// Adds the optional sqllog columns found by CheckSql2000Table. Only SQL Server databases
        /// have entries, so other database types get none.
        /// </summary>
        private static void GetSqlLogTableInfo(SqlLogItem item, DbHelper db, HashObject data)
        {
            LogTableInfo logTableInfo;
            if (db != null &&
                profileLogTableInfo.TryGetValue(db.Connection.Database.ToLower(), out logTableInfo) &&
                logTableInfo != null)
            {
                if (logTableInfo.SqlLogHasRequestIdField)
                {
                    data["requestId"] = item.RequestId;
                }

                if (logTableInfo.SqlLogHasConnectElapsedField)
                {
                    data["connectElapsed"] = item.ConnectElapsedMilliseconds;
                }

                if (logTableInfo.SqlLogHasProcedureNameField)
                {
                    data["procedureName"] = item.ProcedureName;
                }
            }
        }

        private static HashObject GetSqlLogData(SqlLogItem item, DbHelper db, RequestType requestType)
        {
            HashObject data = item.Data != null ? item.Data : new HashObject();
            // As with web rows, item.RequestType takes precedence over the derived request type.
            data["type"] = item.RequestType ?? (int)requestType;
            data["dateTime"] = item.DateTime;
            data["elapsed"] = item.ElapsedMilliseconds;
            data["url"] = item.Url;
            // The stack column is written only while SaveSqlStack is on, and CheckMySqlTable
            // clears it for MySQL tables that have no stack column.
            if (LogQueue.SaveSqlStack) data["stack"] = item.Stack;
            data["params"] = CheckStr(item.Params, sqlLogParamsLen);
            data["ipAddress"] = item.IPAddress;
            data["executeElapsed"] = item.ExecuteElapsedMilliseconds;
            data["fetchElapsed"] = item.FetchElapsedMilliseconds;
            // The row count column is named _rowCount on SQL Server and rowCount elsewhere,
            // including when db is null.
            data[db != null && db.DbType == DbType.SqlServer ? "_rowCount" : "rowCount"] = item.RowCount;
            data["error"] = CheckStr(item.Error, 400);
            return data;
        }

        /// <summary>
        /// Turns an ajax URL into its page URL, with the method name as Params, and marks it Ajax.
        /// Other URLs stay Get, and a null URL leaves both Url and Params as empty strings.
        /// </summary>
        private static RequestType BuildSqlLogItem(SqlLogItem item)
        {
            RequestType requestType = RequestType.Get;
            string url = item.Url;
            if (url != null)
            {
                if (url.Contains(cAjax))
                {
                    string _url;
                    string method;
                    ParseMethodUrl(url, out _url, out method);
                    item.Url = _url;
                    item.Params = method;
                    requestType = RequestType.Ajax;
                }
            }
            else
            {
                item.Url = item.Params = string.Empty;
            }
            return requestType;
        }

        private static void WriteSql(DbHelper db, HashObject data, bool isBatch = true)
        {
            if (isBatch)
            {
                batchSqlLogDataList.Add(data);
            }
            else
            {
                db.Insert("sqlLog", data);
            }
        }

        #endregion

        #region ClientSpeed

        /// <summary>
        /// Items without a title are reported and not stored. MySQL throws, which counts as a
        /// failed pass on the master connection and is swallowed on a custom connection.
        /// </summary>
        private static void WriteClientSpeedLog(ClientSpeedLogItem item, DbHelper db)
		{
			HashObject data = item.Data != null ? item.Data : new HashObject();
			data["type"] = item.RequestType;
			data["dateTime"] = item.DateTime;
			data["clientDateTime"] = item.ClientDateTime;
			data["loadElapsed"] = item.LoadElapsed;
			data["clientElapsed"] = item.ClientElapsed;
			data["clientElapsedUI"] = item.ClientElapsedUI;
			data["loadDataElapsed"] = item.LoadDataElapsed;
			data["networkElapsed"] = item.NetworkElapsed;
			data["receivePackageSize"] = item.ReceivePackageSize;
			data["title"] = item.Title;
			data["url"] = item.Url;
			// Null or empty params are stored as an empty string.
			data["params"] = string.IsNullOrEmpty(item.Params) ? "" : item.Params;
			data["ipAddress"] = item.IPAddress;
			data["requestId"] = item.RequestId;
			data["formGuid"] = item.FormGuid;
			data["sendPackageSize"] = item.SendPackageSize;
			data["slVersion"] = item.ClientSLVersion;

		    if (item.Title == null)
		    {
                Log.ErrorText("当前日志不存在title", null);
		    }
		    else
		    {
                if (db.DbType == DbType.MySql)
                {
                    throw new InvalidOperationException("暂不支持");
                }
                db.Insert("clientLog", data);
            }
		}

        #endregion

		#region GalbeniaLog

        /// <summary>
        /// Writes a carpalog row on MySQL only; other database types throw.
        /// </summary>
        private static void WriteGalbeniaLog(GalbeniaLogItem item, DbHelper db)
        {
            HashObject data = item.Data != null ? item.Data : new HashObject();
            data["type"] = item.Type;
            data["dateTime"] = item.DateTime;
            data["content"] = item.Content;
            data["exception"] = item.Exception;
            data["ipaddress"] = item.IPAddress;
            data["isdebugenabled"] = item.IsDebugEnabled;
            data["iserrorenabled"] = item.IsErrorEnabled;
            data["isfatalenabled"] = item.IsFatalEnabled;
            data["isinfoenabled"] = item.IsInfoEnabled;
            data["iswarnenabled"] = item.IsWarnEnabled;

            if (db.DbType == DbType.MySql)
            {
                db.Insert("carpalog", data);
            }
            else
            {
                throw new InvalidOperationException("WriteGalbeniaLog暂不支持非MySql数据库");
            }
        }

        #endregion

        #region ClientInfo

        /// <summary>
        /// The type column is always 0. MySQL throws before the insert, so only other database
        /// types store client info.
        /// </summary>
        private static void WriteClientInfoLog(ClientInfoLogItem item, DbHelper db)
		{
			HashObject data = item.Data != null ? item.Data : new HashObject();
			data["type"] = 0;
			data["dateTime"] = item.DateTime;
			data["clientDateTime"] = item.ClientDateTime;
			data["cpu"] = item.CPU;
			data["memory"] = item.Memory;
			data["otherInfo"] = item.OtherInfo;
			data["os"] = item.Os;
			data["slVersion"] = item.SlVersion;

			if (db.DbType == DbType.MySql)
			{
                throw new InvalidOperationException("暂不支持");
            }

			db.Insert("clientInfo", data);
		}
		#endregion

		#region 辅助方法

		/// <summary>
		/// Cuts the string to at most maxLength .NET characters, not bytes, and passes null
		/// through. Example: a 250-character string with a limit of 200 keeps its first 200
		/// characters.
		/// </summary>
		private static string CheckStr(string str, int maxLength)
		{
            return str != null && str.Length > maxLength ? str.Substring(0, maxLength) : str;
		}

        private static bool SkipReferrer(string referrer, string server)
        {
            return !string.IsNullOrEmpty(referrer) &&
                (referrer.StartsWith(server) || referrer.StartsWith("http://127.0.0.1") ||
                referrer.StartsWith("http://localhost"));
        }

		/// <summary>
		/// Prints the page URL and method that ParseMethodUrl returns for three sample ajax URLs.
		/// </summary>
		public static void Test()
		{
			string u, m;
			ParseMethodUrl("/Narnia/Narnia/Narnia.Assistant.DateBox.ajax/saveStatus", out u, out m);
            Console.WriteLine(u + " " + m);
            ParseMethodUrl("/Narnia/Narnia.Login.ajax/UserLogin", out u, out m);
            Console.WriteLine(u + " " + m);
            ParseMethodUrl("/Narnia/Narnia.Main.ajax/CheckGoodsStockAlerm", out u, out m);
            Console.WriteLine(u + " " + m);
		}

		/// <summary>
		/// Removes every ".ajax", splits on '/', and takes the last part as the method. The dotted
		/// part before it becomes a .gspx path, which then loses as many leading characters as the
		/// part before that is long. Example: "/app/App.Login.ajax/UserLogin" splits into "", app,
		/// App.Login and UserLogin; "App/Login.gspx" loses 3 characters to become "/Login.gspx",
		/// and the method is "UserLogin". The URL needs at least three parts.
		/// </summary>
		private static void ParseMethodUrl(string methodUrl, out string url, out string method)
		{
            methodUrl = methodUrl.Replace(cAjax, string.Empty);
            string[] parts = methodUrl.Split('/');
            int len = parts.Length;
            method = parts[len - 1];
            url = parts[len - 2].Replace('.', '/') + ".gspx";
            string appPath = parts[len - 3];
            url = url.Substring(appPath.Length);
            if (len >= 5)
            {
                // Example: "/v/app/App.Sub.Page.ajax/save" has five parts, so "/Sub/Page.gspx"
                // becomes "/v/Sub/Page.gspx".
                url = '/' + parts[len - 4] + url;
            }
        }

        /// <summary>
        /// Flushes the sqllog list, then the weblog list, as multi-row inserts whose column list
        /// comes from the first row of each. A statement is sent when it holds maxInsertCount rows
        /// or the list ends; for example, 7 rows with maxInsertCount 3 give statements of 3, 3 and
        /// 1 rows. Afterwards both lists are cleared and the thread sleeps LogItemWriteDelay ms, or
        /// 1000 ms when that is 0 or less.
        /// </summary>
        private static void BatchWriteItems(DbHelper db)
        {
            StringBuilder sb = new StringBuilder();
            string preString = "";
            int batchCount = 0;
            int index = 0;
            if (batchSqlLogDataList.Count > 0)
            {
                HashObject data = batchSqlLogDataList[0];
                preString = GetInsertTemplate(data, "sqllog");
                sb.Append(preString);
            }
            for (int i = 0; i < batchSqlLogDataList.Count; i++)
            {
                var data = batchSqlLogDataList[i];
                if (batchCount > 0) sb.Append(",");
                // Parameter names carry the row index, so rows in one statement never share a
                // parameter name.
                sb.Append(GetDataParameters(db, data, i));
                batchCount++;
                index++;
                if (index == batchSqlLogDataList.Count)
                {
                    db.ExecuteNonQuerySQL(sb.ToString());
                }
                else if (batchCount == maxInsertCount)
                {
                    db.ExecuteNonQuerySQL(sb.ToString());
                    batchCount = 0;
                    sb.Remove(0, sb.Length);
                    sb.Append(preString);
                }
            }
            // Counters and builder are reset so the weblog rows start a statement of their own.
            batchCount = 0;
            index = 0;
            preString = "";
            sb.Remove(0, sb.Length);
            if (batchWebLogDataList.Count > 0)
            {
                HashObject data = batchWebLogDataList[0];
                preString = GetInsertTemplate(data, "weblog");
                sb.Append(preString);
            }
            for (int i = 0; i < batchWebLogDataList.Count; i++)
            {
                var data = batchWebLogDataList[i];
                if (batchCount > 0) sb.Append(",");
                sb.Append(GetDataParameters(db, data, i));
                batchCount++;
                index++;
                if (index == batchWebLogDataList.Count)
                {
                    db.ExecuteNonQuerySQL(sb.ToString());
                }
                else if (batchCount == maxInsertCount)
                {
                    db.ExecuteNonQuerySQL(sb.ToString());
                    batchCount = 0;
                    sb.Remove(0, sb.Length);
                    sb.Append(preString);
                }
            }
            batchSqlLogDataList.Clear();
            batchWebLogDataList.Clear();

            if (LogItemWriteDelay > 0)
            {
                Thread.Sleep(LogItemWriteDelay);
            }
            else
            {
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Takes the session fields out of a copy of the first row and appends them after its other keys.
        /// This matches the value order GetOrderedData produces for each row.
        /// </summary>
        private static string GetInsertTemplate(HashObject data, string tableName)
        {
            // Cloned so that removing the session fields leaves the first row itself untouched.
            data = (HashObject)data.Clone();
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                if (data.ContainsKey(key)) data.Remove(key);
            }
            string[] columns = new string[data.Count];
            data.Keys.CopyTo(columns, 0);
            var ts = new List<string>(columns);
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                ts.Add(key);
            }
            // Example: a first row with keys url and elapsed, and session fields a and b, gives
            // "insert into weblog (url,elapsed,a,b) values ".
            return string.Format("insert into {0} ({1}) values ", tableName, string.Join(",", ts.ToArray()));
        }

        private static string GetDataParameters(DbHelper db, HashObject data, int row)
        {
            // Values follow GetOrderedData's order, which must match the template's column order.
            // That holds when every row's non-session keys come in the same order as those of the
            // first row.
            HashObject newData = GetOrderedData(data);
            int i = 0;
            var sb = new StringBuilder();
            sb.Append("(");
            foreach (var v in newData.Values)
            {
                if (i > 0) sb.Append(",");
                string name = "v" + row + "_" + i;
                i++;
                object value = DBNull.Value;
                if (v != null && !v.Equals(DBNull.Value))
                {
                    var t = v.GetType();
                    if (t == typeof(string) || t == typeof(DateTime) ||
                        t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(ulong) ||
                        t == typeof(double) || t == typeof(short))
                    {
                        value = v;
                    }
                }
                db.AddParameter(name, value);
                sb.Append('@').Append(name);
            }
            sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Moves the LogQueue.LogSessionFieldList keys to the end, in list order. The session keys
        /// are removed from the map passed in, not only from the returned clone.
        /// </summary>
        private static HashObject GetOrderedData(HashObject data)
        {
            IDictionary<string, object> dict = new Dictionary<string, object>();
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                if (data.ContainsKey(key))
                {
                    dict.Add(key, data[key]);
                    data.Remove(key);
                }
            }
            // Cloned after the removals, so the session keys are appended after every other key in
            // the returned map.
            var newData = (HashObject)data.Clone();
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                if (dict.ContainsKey(key))
                {
                    newData.Add(key, dict[key]);
                }
                else newData.Add(key, 0);
            }
            return newData;
        }

        private static string GetDataValues(HashObject data, bool escapeBackslash)
        {
            IDictionary<string, object> dict = new Dictionary<string, object>();
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                if (data.ContainsKey(key))
                {
                    dict.Add(key, data[key]);
                    data.Remove(key);
                }
            }
            var newData = (HashObject)data.Clone();
            foreach (string logSessionField in LogQueue.LogSessionFieldList)
            {
                string key = logSessionField;
                if (dict.ContainsKey(key))
                {
                    newData.Add(key, dict[key]);
                }
                else newData.Add(key, 0);
            }

            int i = 0;
            var sb = new StringBuilder();
            var vs = newData.Values;
            sb.Append("(");
            foreach (var v in vs)
            {
                if (i > 0) sb.Append(",");
                i++;
                if (v == null || v.Equals(DBNull.Value))
                {
                    sb.Append("null");
                }
                else
                {
                    var t = v.GetType();
                    if (t == typeof(string) || t == typeof(DateTime))
                    {
                        var s = v.ToString();
                        if (escapeBackslash) s = s.Replace("\\", "\\\\");
                        s = s.Replace("'", "`");
                        sb.AppendFormat("'{0}'", s);
                    }
                    else if (t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(ulong) ||
                        t == typeof(double) || t == typeof(short))
                    {
                        sb.Append(v);
                    }
                    else
                    {
                        sb.Append("null");
                    }
                }
            }
            sb.Append(")");
            return sb.ToString();
        }
        #endregion

        #region 清理日志表数据

        /// <summary>
        /// Holds a GalbeniaLog file path and its suffix after the last dot. Inside this class it
        /// hides System.IO.FileInfo.
        /// </summary>
        private class FileInfo
        {
            public string File;
            public string Date;
        }

        /// <summary>
        /// Reads LogModule.MaxGalbeniaLogFileCount and prunes only when the value is above zero.
        /// Any error is logged with the count and does not stop the writer thread.
        /// </summary>
        private static void CheckGalbeniaLogFile()
        {
            int count = 0;
            try
            {
                count = AppSettings.GetInt("LogModule.MaxGalbeniaLogFileCount");
                if (count > 0)
                {
                    ClearGalbeniaLogFile(count);
                }
            }
            catch (Exception err)
            {
                Log.Error("清除 GalbeniaLog 文件失败，MaxGalbeniaLogFileCount=" + count, err);
            }
        }

        /// <summary>
        /// Lists GalbeniaLog* files in the data folder under the application base directory, keeps
        /// those whose last-dot suffix is not "txt", and sorts them by that suffix as text. It then
        /// deletes the first oldCount - max - 1 of them, where oldCount counts every matched file.
        /// Example: 10 files and a limit of 5 delete the 4 with the lowest suffixes.
        /// </summary>
        private static void ClearGalbeniaLogFile(int maxGalbeniaLogFileCount)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string[] files = Directory.GetFiles(path, "GalbeniaLog*");
            int oldCount = files.Length;
            // With one matching file or none, nothing is pruned.
            if (files.Length <= 1) return;
            var infos = new List<FileInfo>(oldCount);
            foreach (string s in files)
            {
                int index = s.LastIndexOf('.');
                string date = index > 0 ? s.Substring(index + 1) : null;
                if (!string.IsNullOrEmpty(date) && date.ToLower() != "txt")
                {
                    FileInfo info = new FileInfo();
                    info.File = s;
                    info.Date = date;
                    infos.Add(info);
                }
            }

            infos.Sort(delegate(FileInfo info1, FileInfo info2)
            {
                return string.Compare(info1.Date, info2.Date);
            });

            int n = 0;
            for (int i = 0; i < (oldCount - maxGalbeniaLogFileCount - 1); i++)
            {
                string s = infos[i].File;
                File.Delete(s);
                n++;
            }
            if (n > 0)
            {
                LogInfo("删除 " + n + " 个 GalbeniaLog.txt.*");
            }
        }

        /// <summary>
        /// Prunes one table when its setting is above zero. Errors are logged with the table name
        /// and setting, and the caller goes on to prune the next table.
        /// </summary>
        private static void ClearLogRecords(DbHelper db, string configName, string tableName)
        {
            int count = 0;
            try
            {
                count = AppSettings.GetInt(configName);
                if (count > 0)
                {
                    DoClearLogRecords(db, count, tableName);
                }
            }
            catch (Exception err)
            {
                Log.Error("清除 " + tableName + " 失败，" + configName + "=" + count, err);
            }
        }

        /// <summary>
        /// Keeps the rows whose id lies within maxRecordCount of the highest id. Example: max(id)
        /// 150000 with a limit of 100000 deletes rows with id &lt;= 50000, while max(id) 80000
        /// deletes nothing.
        /// </summary>
        private static void DoClearLogRecords(DbHelper db, int maxRecordCount, string tableName)
        {
            int maxID = db.ExecuteIntSQL("select max(id) from " + tableName);
            int deletedMaxID = maxID - maxRecordCount;
            if (deletedMaxID <= 0) return;

            // The command timeout is raised to 600 for these possibly large deletes.
            db.CommandTimeout = 600;
            // maxID is an int, so this branch runs only when max(id) equals int.MaxValue; the
            // table is then emptied instead of partly deleted.
            if (maxID >= int.MaxValue)
            {
                db.ExecuteNonQuerySQL("truncate table " + tableName);
                LogInfo(string.Format("{0}.{1} 清空了所有数据", db.Connection.Database, tableName));
                return;
            }

            int deleted = db.ExecuteNonQuerySQL("delete from " + tableName + " where id<=" + deletedMaxID);
            LogInfo(string.Format("{0}.{1} 清除了 id<= {2} 的记录 {3} 条，max(id)={4}，maxRecordCount={5}",
                db.Connection.Database, tableName, deletedMaxID, deleted, maxID, maxRecordCount));
        }

        #endregion
    }
}
