/*
 * Server-side helpers for SQL Server administration. They build and test connection strings
 * against master, find database file paths, read backup media positions, install a stored
 * procedure from an embedded script, and combine a configured mode value with a deadline date.
 * Most database helpers open a fresh DbHelper on CurrentConnectionString inside a using block and
 * dispose it before returning. Session state comes from CurrentSession, which prefers the HTTP
 * request's session and falls back to a static gateway; OpenConnection records its tested
 * connection string there under "Connection". Caller text placed into SQL literals passes through
 * EscapeSql first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LanmeLor;
using System.Reflection;
using CarpaModelLayer;
using Galbenia.Web.Script;
using System.IO;
using System.Configuration;
using Carpa.Logging;
using System.Data.SqlClient;
using System.Data;
using System.Data.Sql;
using System.Management;
using System.Web;

namespace DorneLix
{
    /// <summary>
    /// 服务端工具类
    /// </summary>
    public class TrayAppUtils
    {
        /// <summary>
        /// Fallback used only when there is no HttpContext; it is one static value for the whole
        /// AppDomain, so every thread outside a request sees the same gateway.
        /// </summary>
        private static ISessionGateway currentSession;
        /// <summary>
        /// Process-wide switch read by IsManager; while it is false, IsManager returns false
        /// regardless of any session content.
        /// </summary>
        private static bool _ismanager = false;

        /// <summary>
        /// 获得online是否正式启用
        /// </summary>
        /// <returns></returns>
        public static bool GetOLIsBegin() {
            // True only when the app setting named by the decrypted key equals AppUtils.WEBOL and
            // UnderDeadline also holds; if the setting is missing, ToString() on null throws
            // instead of returning false.
            return ConfigurationManager.AppSettings[AppUtils.HHComDecrypt("X6jTPUoQYEYpRawMLPxLdw==")].ToString() == AppUtils.WEBOL && TrayAppUtils.UnderDeadline();
        }
        
        
        /// <summary>
        /// 获得online是否是正式版
        /// </summary>
        /// <returns></returns>
        public static bool GetOLAllready() {
            // Same deadline gate as GetOLIsBegin, but the mode comes from SysData.OLOnLine instead
            // of the configuration file.
            return SysData.OLOnLine == BillNumberUtils.OLFAST && TrayAppUtils.UnderDeadline();
        }

        /// <summary>
        /// 获取本地安装了sql 服务的服务器 获取本地dbServer
        /// </summary>
        public static IHashObjectList getLocalServer()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            DataTable table = instance.GetDataSources();

            return DisplayData(table);
        }

        private static IHashObjectList DisplayData(DataTable table)
        {
            return null;
        }



        /// <summary>
        /// Inside a request, each read wraps ctx.Session in a new SessionGateway and ignores the
        /// static field; outside a request, it returns the stored fallback or throws
        /// InvalidOperationException when none was set.
        /// </summary>
        public static ISessionGateway CurrentSession
        {
            get
            {
                HttpContext ctx = HttpContext.Current;
                if (ctx != null)
                        return new SessionGateway(ctx.Session);

                if (currentSession != null)
                    return currentSession;
                throw new InvalidOperationException("找不到会话");
            }
            set
            {
                // Changes only the static fallback; inside a request, the getter keeps returning
                // the HTTP session whatever is assigned here.
                currentSession = value;
            }
        }

        /// <summary>
        /// 服务器连接
        /// </summary>
        /// <param name="sLocalServer">服务器名</param>
        public static string ConnectionString(string sLocalServer)
        {
            // Windows authentication against master on the given server; the name is concatenated
            // as is, so ".\SQLEXPRESS" gives "Data Source=.\SQLEXPRESS;Initial
            // Catalog=master;Integrated Security=True".
            return "Data Source=" + sLocalServer + ";Initial Catalog=master;Integrated Security=True";
        }

        /// <summary>
        /// 服务器连接
        /// </summary>
        /// <param name="sLocalServer">服务器名</param>
        public static string ConnectionString(string sLocalServer,string sUserName, string sPwd)
        {
            // SQL login form against master; with Persist Security Info=True, SqlClient keeps the
            // password readable in the connection's ConnectionString after it opens.
            return "Data Source=" + sLocalServer + ";User ID=" + sUserName + ";Password=" + sPwd + ";Initial Catalog=master;Persist Security Info=True";
        }

        /// <summary>
        /// 关闭服务器连接
        /// </summary>
        public static bool CloseConnection()
        {
            // Clears only the static session fallback; no database connection is closed here, and
            // the result is always true.
            TrayAppUtils.CurrentSession = null;
            return true;
        }

     

        /// <summary>
        /// 判断当前用户是否为管理员Table中判断
        /// </summary>
        /// <returns></returns>
        public static bool isManagerUser() {
            return TrayAppUtils.IsManager;
        }

        public static bool IsManager
        {
            get
            {
                if (_ismanager == true)
                {
                    // The session matters only while the static flag is on. The "loginF5mark"
                    // entry goes through Convert.ToBoolean, and a missing entry counts as false.
                    // This branch needs HttpContext.Current, so reading IsManager outside a
                    // request while the flag is set throws NullReferenceException.
                    return Convert.ToBoolean(HttpContext.Current.Session["loginF5mark"] ?? false);
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // The flag is static, so setting it affects every user at once; the per-user
                // difference comes only from the session entry.
                _ismanager = value;
            }
        }

        /// <summary>
        /// 打开服务器连接
        /// </summary>
        /// <param name="Pdata">连接信息</param>
        public static bool OpenConnection(IHashObject Pdata)
        {
            string LocalConnection ="";
            // An empty table returns false before any string is built. Otherwise, a blank or
            // missing sUserName selects integrated security, and sUserName and sPwd are used only
            // with the SQL login overload.
            if (Pdata.Count <= 0) return false;
            if (Pdata.GetValue<string>("sUserName", "") == "")
            {
                LocalConnection = ConnectionString(Pdata.GetValue<string>("LocalServer", ""));
            }
            else {
                LocalConnection = ConnectionString(Pdata.GetValue<string>("LocalServer", ""), Pdata.GetValue<string>("sUserName", ""), Pdata.GetValue<string>("sPwd", "")); 
            }
            
            try
            {
                using (DbHelper _dbServer = CreateDbHelper(LocalConnection))
                {
                    // A small query on sysdatabases proves the server accepts the login. The
                    // string is stored in the session only after that succeeds, so a failed
                    // attempt leaves any earlier "Connection" value in place.
                    _dbServer.ExecuteScalerSQL("select count(0) from sysdatabases");
                    CurrentSession["Connection"] = LocalConnection;
                    return true;
                }
            }
            catch (SqlException ex)
            {
                // SqlException is rethrown as a plain Exception carrying only its message; other
                // exception types, such as CurrentSession's InvalidOperationException, pass
                // through unchanged.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获得当前数据库的连接字符串
        /// </summary>
        public static string CurrentConnectionString
        {
            // Reloaded from AppUtils on every access, not taken from the "Connection" session
            // entry that OpenConnection writes.
            get { return AppUtils.LoadMasterConnectionString(); }
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public static string DecryptConnetion()
        {
            string Dbconnetion = "";
            string[] dataStr = null;
            string str = AppUtils.LoadMasterConnectionString();
            dataStr = str.Split(';');
            // Rebuilds the master connection string by position: segment index 3 is replaced with
            // Initial Catalog=master and all others are kept. For "Data Source=s;User
            // ID=u;Password=p;Initial Catalog=db;Pooling=false" the result is "Data Source=s;User
            // ID=u;Password=p;Initial Catalog=master;Pooling=false;". With four or fewer segments
            // the result is an empty string, and the catalog must be the fourth segment for the
            // swap to hit it.
            if (dataStr.Length > 4)
            {
                for (int i = 0; i < dataStr.Length; i++)
                {
                    if (i != 3)
                    {
                        Dbconnetion += dataStr[i] + ";";
                    }
                    else 
                    {
                        Dbconnetion += "Initial Catalog=master;";
                    }
                }

            }
            return Dbconnetion;
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public static string DecryptConnetionMsdb()
        {
            string Dbconnetion = "";
            string[] dataStr = null;
            string str = AppUtils.LoadMasterConnectionString();
            dataStr = str.Split(';');
            // Same positional rewrite as DecryptConnetion, but segment index 3 becomes Initial
            // Catalog=msdb; the same minimum of five segments applies.
            if (dataStr.Length > 4)
            {
                for (int i = 0; i < dataStr.Length; i++)
                {
                    if (i != 3)
                    {
                        Dbconnetion += dataStr[i] + ";";
                    }
                    else
                    {
                        Dbconnetion += "Initial Catalog=msdb;";
                    }
                }

            }
            return Dbconnetion;
        }

        /// <summary>
        /// 创建DBHelper
        /// </summary>
        /// <returns></returns>
        public static DbHelper CreateDbHelper(string ConnectionString) {
            DbHelper helper = new DbHelper(ConnectionString, true);
            // Every helper made here gets this timeout; helpers obtained elsewhere, such as
            // GraspDbHelper.DbHelper in RestorePosition, are not changed by it.
            helper.CommandTimeout = 800000;
            return helper;
        }

        /// <summary> 数据连接实例名称
        /// 取当前连接实例名称
        /// </summary>
        /// <returns></returns>
        public static string LocalDataName()
        {
            try
            {
                using (DbHelper _dbServer = CreateDbHelper(TrayAppUtils.CurrentConnectionString))
                {
                    // Returns the database name from the helper's connection. Any failure,
                    // including a bad stored connection string, surfaces as the same re-login
                    // message, and the original exception is dropped.
                    return _dbServer.Connection.Database;
                }
            }
            catch
            {
                throw new Exception("当前连接失效，请重新登录进行操作！");
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example a'b becomes a''b; null stays null, and no other character is changed.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 备份恢复
        /// </summary>
        /// <returns></returns>
        public static int RestorePosition(string backPath){
            int position = 1;
            using (DbHelper _dbServer = GraspDbHelper.DbHelper)
            {
                // Finds the newest media set whose device path equals backPath, then the highest
                // backup position in that set. Both isnull calls fall back to 1, so an unknown
                // path reads media set 1 and, if that set has no backups, returns position 1.
                string strsql=string.Format("select isnull(max(position),1) as position from msdb.dbo.backupset where media_set_id = (select isnull(max(media_set_id),1) from msdb.dbo.backupmediafamily where physical_device_name='{0}')",EscapeSql(backPath));

                try {
                    position = Convert.ToInt32(_dbServer.ExecuteScalerSQL(strsql));
                }
                catch (Exception ex)
                {
                    // Rethrown with only the message; the using block still disposes the helper
                    // from GraspDbHelper.
                    throw new Exception(ex.Message);
                }

            }
            return position;
        }

        /// <summary>
        /// 创建存储过程
        /// </summary>
        public static void CreateProduce() {
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString)) {
                // Looks up the procedure by object_id with the IsProcedure property; the script
                // runs only when no row comes back, so an existing procedure is never replaced.
                string sql ="select * from dbo.sysobjects where id = object_id(N'[dbo].[GP_RWXZTSelect]') and OBJECTPROPERTY(id, N'IsProcedure') = 1";
                int count = _dbServer.ExecuteSQL(sql).Rows.Count;
                if (count == 0) {
                   
                    try {
                        StringBuilder sb = new StringBuilder();
                        System.Reflection.Assembly assembl = System.Reflection.Assembly.GetAssembly(typeof(TrayAppUtils));
                        // The resource name must match the embedded file exactly. If the stream is
                        // not found, the StreamReader constructor throws, the empty catch ignores
                        // it, and the procedure stays absent.
                        using (Stream stream = assembl.GetManifestResourceStream("CarpaServer.Tray.SQLManage.GP_RWXZTSelect.sql")) {
                            // Encoding.Default is the machine's ANSI code page, so non-ASCII text
                            // in the script survives only if the file was saved in that code page.
                            using (StreamReader sr = new StreamReader(stream,Encoding.Default)) {
                                string _sql="";
                                while ((_sql = sr.ReadLine()) != null) {
                                    sb.AppendLine(_sql);
                                }                       
                            }

                            // The whole file is sent as a single batch in one call.
                            _dbServer.ExecuteNonQuerySQL(sb.ToString());
                        }

                  
                    }
                    catch {
                    }
                }
            } }

        /// <summary>
        /// 判断当前服务器是否与本地服务器是分开的
        /// </summary>
        /// <returns></returns>
        public static bool  IsWebHostSep() {
            string sComputer = System.Environment.GetEnvironmentVariable("ComputerName");
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString)) {
                string sql = "select  SERVERPROPERTY('MachineName')" ;
                string computerName = Convert.ToString(_dbServer.ExecuteScalerSQL(sql));
                // Compares the COMPUTERNAME environment variable with
                // SERVERPROPERTY('MachineName') by ordinal string equality, so any difference,
                // including letter case alone, returns true.
                if (sComputer != computerName) {
                    return true;
                }
                return false;
            }

        }

        /// <summary>
        /// 判断是否备份文件是否超长
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool  IsOverLength(string filepath) {
            FileInfo fileinfo=new FileInfo(filepath);
            // FileInfo.Length throws FileNotFoundException for a missing file, so callers must
            // pass an existing path. The limit is 30 × 1024³ = 32,212,254,720 bytes, and a file of
            // exactly that size returns false.
            long len=fileinfo.Length;
            //大于30G
           return (len > 30L * 1024L * 1024L * 1024L) ? true : false;
        }

        /// <summary>
        /// 获取所有存在的数据库
        /// </summary>
        /// <returns></returns>
        public static IHashObjectList DataALLBases()
        {
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString))
            {
                // Skips the four system databases and any name containing ReportServer; each row
                // keeps every sysdatabases column.
                return _dbServer.Select("select * from master.dbo.sysdatabases  where [name] not in ('master','tempdb','model','msdb') and [name] not like '%ReportServer%' "); 
            }
        }

        /// <summary>
        /// 判断数据库是否存在
        /// </summary>
        /// <param name="dbname"></param>
        /// <returns></returns>
        public static int ExistDataBase(string dbname)
        {
            // Returns the count of exact name matches, 0 or 1 since database names are unique on a
            // server; the "use master" prefix makes the query independent of the connection's
            // default database.
            StringBuilder sb = new StringBuilder();
            sb.Append(" use master  ");
            sb.Append(" select COUNT(0) from  sysdatabases  where [name]='");
            sb.Append(EscapeSql(dbname));
            sb.Append("'");
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString))
            {
                return Convert.ToInt32(_dbServer.ExecuteScalerSQL(sb.ToString()));
            }
        }

        /// <summary>
        /// 条件S
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="msg"></param>
        public static void MessageBox(bool cond, string msg)
        {
            // No dialog is shown: a true condition throws an Exception carrying msg, so this works
            // as a guard that stops the caller.
            if (cond) throw new Exception(msg);
        }
        public static void MessageBox(string msg)
        {
            // Unconditional form of the guard above.
            throw new Exception(msg);
        }


        /// <summary>
        /// 获得一个目录
        /// </summary>
        /// <returns></returns>
        public static string getDirectory(){
            // Looks for a DataBase folder one level above the application base directory; when it
            // exists, the full path is returned with a trailing separator, and otherwise the
            // result is an empty string.
            string Directoryname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..\\DataBase\\");
            return  (!Directory.Exists(Directoryname))? "":Path.GetFullPath(Directoryname);
        }

        /// <summary>
        /// 获取恢复的数据路径
        /// </summary>
        /// <returns></returns>
        public static string getRestoreDataBaseDirectory(string databasename) {
            string Directoryname = "";
            StringBuilder sb = new StringBuilder();
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString)) { 
                sb.Remove(0, sb.Length);
                sb.Append(" use ");
                sb.Append("master");
                sb.Append("  select filename  from  sysdatabases where [name]='" + EscapeSql(databasename) + "'");
                // Reads the named database's primary file path from sysdatabases; a returned row
                // whose table has no columns is treated as not found.
                DataRow dr = _dbServer.ExecuteFirstRowSQL(sb.ToString());
                if (dr.Table.Columns.Count != 0)
                {
                    string filename = "";
                    string file = dr["filename"].ToString();
                    // Splitting on backslash and rejoining drops empty segments except the last,
                    // so doubled separators collapse: C:\Data\\db.mdf becomes C:\Data\db.mdf. The
                    // leading backslashes of a network path such as \\srv\share\db.mdf are dropped
                    // as well, giving srv\share\db.mdf.
                    string[] value = file.Split('\\');
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (i != value.Length - 1)
                        {
                            if (value[i] != null && value[i].ToString() != "")
                            {
                                filename += value[i].ToString() + "\\";
                            }
                        }
                        else
                        {
                            filename += value[i].ToString();
                        }

                    }
                    // The directory is returned only if the rebuilt file exists on this machine; a
                    // path not present locally yields an empty string.
                    if (File.Exists(filename))
                    {
                        Directoryname = Path.GetDirectoryName(filename);
                    }
                    else
                    {
                        Directoryname = "";
                    }
                    
                }
                else
                {
                    Directoryname = "";
                }
            }

            return Directoryname;
        
        }

        /// <summary>
        /// 获取所有的恢复路径
        /// </summary>
        /// <param name="databasename">数据库名</param>
        /// <param name="type">日志=2</param>
        /// <returns></returns>
        public static string getRestoreALLDataBaseDirectory(string databasename,int type)
        {
            string Directoryname = "";
            StringBuilder sb = new StringBuilder();
            using (DbHelper _dbServer = TrayAppUtils.CreateDbHelper(TrayAppUtils.CurrentConnectionString))
            {
                // Returns the full file path, not its directory. type is the fileid in
                // sysaltfiles, and in SQL Server fileid 1 is the primary data file.
                string str = string.Format("select filename  from  sysaltfiles where dbid=DB_ID('{0}') and fileid={1}",EscapeSql(databasename),type);
                sb.Remove(0, sb.Length);
                sb.Append(" use ");
                sb.Append("master ");
                sb.Append(str);
                DataRow dr = _dbServer.ExecuteFirstRowSQL(sb.ToString());
                Directoryname = dr["filename"].ToString();
               
            }

            return Directoryname;

        }
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="datFileName"></param>
        /// <returns></returns>
        public static bool PathExists(string datFileName) {
            // Blank input counts as existing and returns true, the opposite of DirectoryExists, so
            // an empty file name passes this check; null input throws on Trim.
            if (datFileName.Trim() == "")
            {
                return true;
            }
            return  File.Exists(datFileName);
        }

        /// <summary>
        /// 判断目录是否存在
        /// </summary>
        /// <param name="datFileName"></param>
        /// <returns></returns>
        public static bool  DirectoryExists(string datFileName) {
            if (datFileName.Trim() == "")
            {
                // Blank input returns false here, unlike PathExists; null input throws on Trim.
                return false;
            }
            return Directory.Exists(datFileName);
        
        }

        /// <summary>
        /// 判断是否是一个文件名
        /// </summary>
        /// <param name="pathInfo"></param>
        /// <returns></returns>
        public static bool IsFileName(string pathInfo) {
            // Judged only by whether an extension is present: "backup.bak" counts as a file name,
            // a folder named "data.old" also counts, and "backup" does not.
            if (!string.IsNullOrEmpty(Path.GetExtension(pathInfo)))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 判断是否是数字开头的数据库名称
        /// </summary>
        public static bool IsNumber(string DatabaseName)
        {
            // Returns true only when the first character parses as an int; every other name
            // returns false, whether or not it contains '-'. Leading spaces are not trimmed before
            // the test, so " 1db" returns false, and a name of only spaces also returns false.
            if (DatabaseName.Trim().Length > 0)
            {
                int j = 0;
                if (!int.TryParse(DatabaseName.Substring(0, 1), out j))
                {
                    if (DatabaseName.IndexOf("-") != -1)
                    {
                        return false;
                    }
                }
                else  return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是32位操作系统还是64位
        /// 64-bit or 32-bit OS
        /// address with 32,64 bit width 
        /// </summary>
        /// <returns></returns>
        public static string Distinguish64or32System()
        {
            {
                //区分32位系统与64位系统
                try
                {
                    string strSysBit = string.Empty;
                    ConnectionOptions oConn = new ConnectionOptions();
                    // Queries WMI on the local machine for each processor's AddressWidth; with
                    // several processors the last value read is returned, normally "32" or "64".
                    ManagementScope mgmtScope = new ManagementScope(@"\\" + "localhost", oConn);
                    //Windows Management Instrumentation(WMI)操作系统位数查询语句
                    ObjectQuery objQuery = new ObjectQuery("select AddressWidth from Win32_Processor");

                    ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(mgmtScope, objQuery);
                    ManagementObjectCollection moReturn = moSearcher.Get();
                    foreach (ManagementObject mo in moReturn)
                    {
                        //address with 32,64 bit width 
                        strSysBit = mo["AddressWidth"].ToString();
                    }
                    return strSysBit;
                }
                catch (Exception ex)
                {
                    // Any WMI failure is logged and reported as an empty string, so callers have
                    // to treat an empty result as unknown.
                    Log.Error(string.Format("无法获取操作系统类型={0}", ex.Message), ex);
                    return string.Empty;
                }
            }
        }

        public static string GetUserConfigAPI() {
            string userApi = string.Empty;
            // Picks one of two encrypted values by the same mode test as GetOLAllready, but
            // without its deadline check, and returns the decrypted text.
            if (SysData.OLOnLine == BillNumberUtils.OLFAST)
            {
                userApi = "rAqlioGR1LUFgb7oRVY8PI6GRSe2LIACP9o7qZN32sFVJNXoMMKZPtw6LixKeuNE6yAo2Qn53Hg=";
            }
            else {
                userApi = "Fja0mKTRdjxAzrrgj0AXRl5lPVSALJsjBqa15YQfWzoln7c54ZSy+ksREYClS1LryQZPJlHH5kaZaq5W3SDfmw==";
            }
            return AppUtils.HHComDecrypt(userApi);
        
        }

        /// <summary>
        /// 获取截止日期是否过期
        /// </summary>
        /// <returns></returns>
        public static bool UnderDeadline() {
            // Parses BillNumberUtils.OLDEADLINE with the current culture and compares it with
            // today's date at midnight; the result is true only while the deadline is strictly
            // later. When the deadline has no time part, CompareTo gives 1 for tomorrow (pass) and
            // 0 on the deadline day itself (fail).
            DateTime dt = Convert.ToDateTime(BillNumberUtils.OLDEADLINE);
            int chk = dt.CompareTo(DateTime.Now.Date);

            return chk > 0;


           
        }


        /// <summary>
        /// 获取路径 返回版本号
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetVerNo(string path) {
            // Expects the file under path\X86\System32\data; File.ReadAllText throws if it is
            // missing.
            string filecontent = File.ReadAllText(path + @"\X86\System32\data\OnlineVersion.cfg");

            // Takes the three characters after the last '=' and inserts a dot after the second, so
            // content ending in "=128" gives "12.8". Fewer than three characters after '=' makes
            // Substring throw, and content with no '=' is read from index 0.
            string verno = filecontent.Substring(filecontent.LastIndexOf('=') + 1, 3);
            //添加. 返回
            return verno.Insert(2,".");
        }   
    }

}
