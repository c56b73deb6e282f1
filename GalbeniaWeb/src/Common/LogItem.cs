/*
 * Plain data records for log entries, with no behaviour. LogItem holds the fields shared by every
 * entry: timing, URL, parameters, client address, connection string, request id and user. Each
 * subclass adds one kind of entry: WebLogItem for a web request, ExplainLogItem for string columns
 * tied to a SqlString, and GalbeniaLogItem for a log message.
 */
using System;

namespace Galbenia.Web.Common
{
    class LogItem
    {
        public Galbenia.Web.Script.HashObject Data;
        public DateTime DateTime;
        public long ElapsedMilliseconds;
        public string Url;
        public string Params;
        public string IPAddress;
        public long BusinessElapsedMilliseconds;
        public string ConnectionString;
        /// <summary>
        /// Nullable, so an entry without a request type holds null rather than 0.
        /// </summary>
        public int? RequestType;
        public UInt64 RequestId;
        public string UserId;
    }

    class WebLogItem : LogItem
    {
        public bool IsError;
        public string Server;
        public string Referrer;
        public string HostName;
        public string Browser;
        public int Status;
        public string ContentType;
        public string SessionId;
        public int ProcessId;
        public int ThreadId;
        public DateTime EndDateTime;
        public int ReadNetworkElapsed;
        public string FormGuid;
    }

    class ExplainLogItem : LogItem
    {
        public string SelectType;
        public string TableName;
        public string Type;
        public string PossibleKeys;
        public string Key;
        public string KeyLen;
        public string Ref;
        public string Rows;
        public string Extra;
        public string SqlString;
    }

    /// <summary>
    /// Adds a message type, content and exception text, plus five flags that each record whether
    /// one log level was enabled.
    /// </summary>
    class GalbeniaLogItem : LogItem
    {
        public string Type;
        public string Content;
        public string Exception;
        public bool IsDebugEnabled;
        public bool IsInfoEnabled;
        public bool IsWarnEnabled;
        public bool IsErrorEnabled;
        public bool IsFatalEnabled;
    }
}
