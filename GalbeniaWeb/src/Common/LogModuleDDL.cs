/*
 * Supports the request log with four pieces. LogModuleDDL creates the MySQL log tables and records
 * that the onlineuser table now exists. OnlineUserManager upserts and prunes onlineuser rows on
 * the log database, with SQL logging turned off so those statements do not add rows of their own.
 * IPSearcher labels an address as loopback, LAN or public. UserAgent reduces a User-Agent header
 * to a browser name and version.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using Galbenia.Web.Script;

namespace Galbenia.Web.Common
{
    /// <summary>
    /// Creates the log tables (MySQL dialect) the first time LogWriter meets a log database.
    /// </summary>
    internal static class LogModuleDDL
    {
        public static int ErrorCount;
        public const int MaxErrorCount = 10;
        /// <summary>
        /// Becomes true only after every statement runs without throwing on MySQL; for other
        /// database types it keeps its value.
        /// </summary>
        public static bool HasOnlineTable;

        /// <summary>
        /// Each statement uses "if not exists", so running the list against a database that already
        /// has the tables changes nothing; onlineuser's primary key on sessionId is what the upsert
        /// below depends on.
        /// </summary>
        private static readonly string[] MySqlTables =
        {
            "create table if not exists weblog (id bigint auto_increment primary key, type int, dateTime datetime(3), elapsed bigint, businessElapsed bigint, status int, url varchar(500), params varchar(200), referrer varchar(200), ipAddress varchar(50), ipLocation varchar(100), browser varchar(200))",
            "create table if not exists sqllog (id bigint auto_increment primary key, type int, dateTime datetime(3), elapsed bigint, url varchar(500), stack text, params varchar(200), ipAddress varchar(50), executeElapsed bigint, fetchElapsed bigint, rowCount int, error varchar(400), _sql varchar(2000))",
            "create table if not exists explainlog (id bigint auto_increment primary key, selecttype varchar(50), tablename varchar(100), _type varchar(50), possiblekeys varchar(500), _key varchar(200), keylen varchar(50), ref varchar(200), _rows varchar(50), _sql text, userid varchar(50), extra varchar(500))",
            "create table if not exists carpalog (id bigint auto_increment primary key, type varchar(20), dateTime datetime(3), content text, exception text, ipaddress varchar(50), isdebugenabled tinyint(1), iserrorenabled tinyint(1), isfatalenabled tinyint(1), isinfoenabled tinyint(1), iswarnenabled tinyint(1))",
            "create table if not exists onlineuser (sessionId varchar(100) primary key, activeTime datetime)"
        };

        public static void CheckCreateLogTables(DbHelper db)
        {
            if (db.DbType != DbType.MySql) return;
            foreach (string ddl in MySqlTables)
            {
                // An exception here ends the loop and propagates, leaving HasOnlineTable unset.
                db.ExecuteNonQuerySQL(ddl);
            }
            HasOnlineTable = true;
        }
    }

    /// <summary>
    /// Keeps the onlineuser table: the active time of each session with traffic, rows of idle
    /// sessions removed.
    /// </summary>
    public class OnlineUserManager
    {
        /// <summary>
        /// Replaceable instance; its methods are virtual, so a subclass can store activity
        /// somewhere else.
        /// </summary>
        public static OnlineUserManager CustomOnlineUserManager = new OnlineUserManager();

        public virtual void UpdateActiveTime(string sessionId)
        {
            using (DbHelper db = new DbHelper(LogQueue.ConnectionString, false, false))
            {
                // With SQL logging off, these statements queue no sqllog rows, so keeping the
                // online table adds nothing to the log.
                db.IsLoggingSql = false;
                db.AddParameter("sessionId", sessionId);
                // The first request of a session inserts a row; later ones hit the duplicate key
                // and only refresh activeTime.
                db.ExecuteNonQuerySQL("insert into onlineuser (sessionId, activeTime) values (@sessionId, now()) on duplicate key update activeTime=now()");
            }
        }

        public virtual void ClearTimeOut(int seconds)
        {
            using (DbHelper db = new DbHelper(LogQueue.ConnectionString, false, false))
            {
                db.IsLoggingSql = false;
                // The cutoff uses the web server's clock. For example, seconds = 1200 deletes
                // sessions idle for more than 20 minutes.
                db.AddParameter("activeTime", DateTime.Now.AddSeconds(-seconds));
                db.ExecuteNonQuerySQL("delete from onlineuser where activeTime < @activeTime");
            }
        }
    }

    /// <summary>
    /// Where an address is. No IP-location database ships with the program, so only the kind
    /// of address is told: loopback, private (LAN) or public.
    /// </summary>
    public static class IPSearcher
    {
        public static string GetIPLocation(string ip)
        {
            IPAddress address;
            // Input that does not parse, null included, gives an empty string.
            if (!IPAddress.TryParse(ip, out address)) return string.Empty;
            if (IPAddress.IsLoopback(address)) return "本机";
            byte[] b = address.GetAddressBytes();
            bool lan = b.Length == 4 && (b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] < 32) || (b[0] == 192 && b[1] == 168));
            return lan ? "局域网" : "外网";
        }
    }

    public static class UserAgent
    {
        /// <summary>
        /// Order matters. Edge headers also name Chrome and Safari, and Chrome headers name Safari,
        /// so the first match wins. "Edge?" matches both "Edge/" and "Edg/".
        /// </summary>
        private static readonly Regex[] Browsers =
        {
            new Regex(@"(Edge?)/([\d.]+)"),
            new Regex(@"(MSIE) ([\d.]+)"),
            new Regex(@"(Firefox)/([\d.]+)"),
            new Regex(@"(Chrome)/([\d.]+)"),
            new Regex(@"Version/([\d.]+).*(Safari)/"),
        };

        /// <summary>
        /// "Name Version" of the browser in a User-Agent header ("IE 11" for Trident 7); the
        /// header itself when no known browser is named.
        /// </summary>
        public static string ParseBrowser(string userAgent)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(userAgent)) return userAgent;
            // The IE 11 header has no MSIE token, so it is recognized by Trident/7 before the
            // patterns run.
            if (userAgent.Contains("Trident/7")) return "IE 11";
            foreach (Regex regex in Browsers)
            {
                Match m = regex.Match(userAgent);
                if (m.Success)
                {
                    // The Safari pattern captures the version first, so its groups are swapped
                    // here. "MSIE 10.0" gives "IE 10.0", "Version/17.1 ... Safari/" gives "Safari
                    // 17.1", and "Chrome/120.0 Safari/537.36" gives "Chrome 120.0".
                    return m.Groups[1].Value == "MSIE" ? "IE " + m.Groups[2].Value :
                        m.Groups[2].Value == "Safari" ? "Safari " + m.Groups[1].Value : m.Groups[1].Value + " " + m.Groups[2].Value;
                }
            }
            return userAgent;
        }
    }
}
