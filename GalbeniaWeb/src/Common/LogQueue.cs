using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Web;

namespace Galbenia.Web.Common
{
    /// <summary>
    /// The queue between the request side (LogModule, GalbeniaLog) and the LogWriter thread.
    /// </summary>
    internal static class LogQueue
    {
        public static readonly Queue<LogItem> Queue = new Queue<LogItem>();
        public static readonly ManualResetEvent WaitHandle = new ManualResetEvent(false);
        public static bool LogModuleStarted;
        public static bool LogDbEnabled = true;
        public static bool SaveSqlStack = true;

        /// <summary>
        /// The log database: connection string "LogDb", else "Master".
        /// </summary>
        public static string ConnectionString =
            (ConfigurationManager.ConnectionStrings["LogDb"] ?? ConfigurationManager.ConnectionStrings["Master"] ?? new ConnectionStringSettings()).ConnectionString;

        /// <summary>
        /// Session keys whose values are copied into each web log row (as columns of the same name).
        /// </summary>
        public static readonly List<string> LogSessionFieldList = new List<string>();

        public static void Enqueue(LogItem item)
        {
            if (!LogModuleStarted || !LogDbEnabled) return;
            lock (Queue)
            {
                Queue.Enqueue(item);
            }
            WaitHandle.Set();
        }

        /// <summary>
        /// Queues a sqllog row for a statement or procedure a DbHelper runs (one with IsLoggingSql),
        /// with the URL and address of the request it serves.
        /// </summary>
        public static void LogSql(string sql, bool isProcedure)
        {
            if (!LogModuleStarted || !LogDbEnabled) return;
            SqlLogItem item = new SqlLogItem { DateTime = DateTime.Now, Sql = sql, ProcedureName = isProcedure ? sql : null };
            HttpContext context = HttpContext.Current;
            if (context != null)
            {
                item.Url = context.Request.Path;
                item.IPAddress = context.Request.UserHostAddress;
            }
            Enqueue(item);
        }
    }

    class SqlLogItem : LogItem
    {
        public string Sql;
        public string Stack;
        public long ExecuteElapsedMilliseconds;
        public long FetchElapsedMilliseconds;
        public int RowCount;
        public string Error;
        public long ConnectElapsedMilliseconds;
        public string ProcedureName;
    }

    class ClientSpeedLogItem : LogItem
    {
        public DateTime ClientDateTime;
        public int LoadElapsed;
        public int ClientElapsed;
        public int ClientElapsedUI;
        public int LoadDataElapsed;
        public int NetworkElapsed;
        public int ReceivePackageSize;
        public int SendPackageSize;
        public string Title;
        public string FormGuid;
        public string ClientSLVersion;
    }

    class ClientInfoLogItem : LogItem
    {
        public DateTime ClientDateTime;
        public string CPU;
        public string Memory;
        public string OtherInfo;
        public string Os;
        public string SlVersion;
    }

    /// <summary>
    /// The logger of client speed reports, set on Settings when the log module starts. No part of
    /// the program reports through it, so it has no members.
    /// </summary>
    public class ClientSpeedLogger
    {
    }

    /// <summary>
    /// The logger of client machine information, set on Settings when the log module starts. No
    /// part of the program reports through it, so it has no members.
    /// </summary>
    public class ClientInfoLogger
    {
    }

    /// <summary>
    /// Registered with Log when LogModule.GalbeniaLogToDB is set: every log line becomes a
    /// carpalog row.
    /// </summary>
    class GalbeniaLog
    {
        public void Write(string type, string content, Exception exception)
        {
            LogQueue.Enqueue(new GalbeniaLogItem
            {
                DateTime = DateTime.Now,
                Type = type,
                Content = content,
                Exception = exception == null ? null : exception.ToString(),
                IsDebugEnabled = true,
                IsInfoEnabled = true,
                IsWarnEnabled = true,
                IsErrorEnabled = true,
                IsFatalEnabled = true
            });
        }
    }

    /// <summary>
    /// Takes over writing web and sql log rows when set on LogWriter.LogManager.
    /// </summary>
    public interface ILogManager
    {
        void WriteWebLog(Galbenia.Web.Script.HashObject data);
        void WriteSqlLog(Galbenia.Web.Script.HashObject data);
    }
}
