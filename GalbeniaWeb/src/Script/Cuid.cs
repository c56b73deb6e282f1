/*
 * Produces 64-bit ids that combine a 16-bit site value with a count of 10-microsecond steps since
 * a fixed UTC epoch. The static constructor anchors one Stopwatch reading to the wall clock, so
 * later ids follow the monotonic Stopwatch and not clock changes. The first NewCuid call, under
 * LoLock, runs Init: it reads the current step, refuses to start if a step saved in the data file
 * is later, and derives the site value. The last clock step is written back to that file on domain
 * unload or LogEnd, so the next start can repeat the check.
 */
using System;
using Galbenia.Configuration;
using System.Diagnostics;
using System.Management;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Galbenia.Logging;
using Galbenia.Common;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 生成一个类似MongoDB ObjectID的值，产生64位唯一数字。
    /// </summary>
    /// <remarks>
    /// 1. 精确到1/100000秒(10微秒)。
    /// 2. 按数据库服务器单独设置SiteId，避免与其他服务器产生的ID有冲突。
    /// </remarks>
    public static class Cuid
    {
        /// <summary>
        /// Epoch for every step count: GetLo counts from it and LoToDateTime adds back to it.
        /// </summary>
        private static readonly DateTime MinDateTime = new DateTime(2008, 7, 11, 0, 0, 0, DateTimeKind.Utc);

        // 不使用 DateTime 而使用 Stopwatch 避免调整时间后实际运行存在问题
        private static double TickFrequency = 10000000.0 / Stopwatch.Frequency;

        /// <summary>
        /// Text of the startup log line built by MakeHi and exposed through Info; it stays null
        /// until the first NewCuid.
        /// </summary>
        private static string info;

        // 下面是线程安全静态成员
        private static readonly object LoLock = new object();
        /// <summary>
        /// Set only after Init returns inside the lock. If Init throws, it stays false and the next
        /// NewCuid runs Init again.
        /// </summary>
        private static bool inited;
        /// <summary>
        /// A Stopwatch reading and the epoch-relative DateTime ticks, taken together in the static
        /// constructor; GetLo adds elapsed Stopwatch time to TickBase.
        /// </summary>
        private static long TimestampBase;
        private static long TickBase;

        // Lo 上次使用时间并保存到文件
        private static ulong LastLo;

        // Lo 上次使用 LastLo 时使用次数 为1时也不使用（1us产生超过1次） LoInc = 0 == LastLo   LoInc = 1 == LastLo + 1
        private static ulong LoInc = 1;

        // true时生成MySql可直接保存的cuid
        private static bool forMySql = true;

        private static readonly string ConfigIDPath = AppSettings.GetString("Cuid.SiteIDConfig");
        private static readonly string ConfigDataPath = AppSettings.GetString("Cuid.DataPath");
        private static readonly bool SiteAuto = AppSettings.GetBool("Cuid.SiteAuto");
                                
        /// <summary>
        /// Site value in the low 16 bits, set by MakeHi and placed above the time part of each id.
        /// </summary>
        private static ulong _hi;
        /// <summary>
        /// Starts as the Cuid.SiteID setting; MakeHi may replace it with an id file's text or with
        /// machine name plus app path.
        /// </summary>
        private static string _siteId = AppSettings.GetString("Cuid.SiteID");

        /// <summary>
        /// Win32 call that GetVolumeSerialNumber uses to read the serial number of drive C:.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation", SetLastError = true)]
        private static extern bool GetVolumeInformation(
            string drive, StringBuilder volumeName, int volumeNameBufLen, out int volSerialNumber, out int maxFileNameLen, out int fileSystemFlags, StringBuilder fileSystemName, int fileSystemNameBufLen
            );

        public static ulong Hi
        {
            get { return _hi; }
        }

        public static string SiteId
        {
            get { return _siteId; }
        }

        /// <summary>
        /// Chooses the bit layout NewCuid uses and is false by default. NewCuid reads it outside
        /// LoLock, after the time part has been chosen.
        /// </summary>
        public static bool ForSqlServer
        {
            get { return !forMySql; }
            set { forMySql = !value; }
        }

        static Cuid()
        {
            // Throwing in a static constructor makes every later use of Cuid fail with
            // TypeInitializationException.
            if (!Stopwatch.IsHighResolution)
            {
                throw new InvalidOperationException("服务器不支持 QueryPerformanceFrequency");
            }

            // Both anchors are taken back to back, so startup wall time plus Stopwatch elapsed
            // time gives the current time.
            TickBase = DateTime.UtcNow.Ticks - MinDateTime.Ticks;
            TimestampBase = Stopwatch.GetTimestamp();
            // A clock before the epoch would give a negative base, and GetLo casts the sum to
            // ulong.
            if (TickBase < 0)
            {
                throw new InvalidOperationException("服务器系统日期应不小于 " + MinDateTime);
            }

            // Saves LastLo when the AppDomain unloads; SaveLastLo does nothing if no id was ever
            // made.
            AppDomain.CurrentDomain.DomainUnload += DoDomainUnload;
        }

        #region 所有函数中第一次调用都初始化
        /// <summary>
        /// Uses the configured Cuid.DataPath and creates it if missing; otherwise uses a data
        /// folder under the base directory, which is not created here (SaveLastLo and
        /// GetVolumeSerialNumber create it before writing).
        /// </summary>
        private static string DataPath
        {
            get
            {
                string dataPath = ConfigDataPath;
                if (string.IsNullOrEmpty(dataPath))
                {
                    dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                }
                else if (!Directory.Exists(dataPath))
                {
                    Directory.CreateDirectory(dataPath);
                }

                return dataPath;
            }
        }

        private static string LastLoFileName
        {
            get
            {
                string logFileName = "Cuid.dat";

                if (SiteAuto)
                {
                    string machineName = Environment.MachineName;
                    string appPath = SystemInfo.AppBasePath;
                    // Drops the path's last character, removes colons and turns separators into
                    // underscores; machine HOST with path C:\web\app\ gives HOST_C_web_app.dat on
                    // Windows.
                    string appVirtualPath = appPath.Substring(0, appPath.Length - 1).Replace(":", "").Replace(Path.DirectorySeparatorChar, '_');
                    logFileName = string.Format("{0}_{1}.dat", machineName, appVirtualPath);
                }

                return Path.Combine(DataPath, logFileName);
            }
        }

        /// <summary>
        /// Errors are logged and not thrown, so a failed save does not disturb unloading.
        /// </summary>
        private static void DoDomainUnload(object sender, EventArgs e)
        {
            try
            {
                SaveLastLo();
            }
            catch (Exception ex)
            {
                Log.Error("Cuid.DoDomainUnload", ex);
            }
        }

        /// <summary>
        /// LastLo must be read first, because CheckLastNo compares against it and MakeHi logs it.
        /// </summary>
        private static void Init()
        {
            LastLo = GetLo();
            CheckLastNo();
            MakeHi();
        }

        private static void CheckLastNo()
        {
            string lastNoFile = LastLoFileName;
            // A missing file or unparsable text skips the check. A saved step later than now means
            // the clock is behind the last save, and Init throws.
            if (!File.Exists(lastNoFile)) return;
            string text = File.ReadAllText(lastNoFile);
            ulong lastLo;
            if (ulong.TryParse(text, out lastLo) && LastLo < lastLo)
            {
                throw new InvalidOperationException(
                    string.Format("服务器系统日期设置错误，上次Cuid产生时间 {0}，现在时间 {1}",
                    LoToLocalDateTime(lastLo), LoToLocalDateTime(LastLo)));
            }
        }

        private static void MakeHi()
        {
            uint hi;

            // With SiteAuto the site id is always machine name plus app base path, ignoring
            // Cuid.SiteID and the id file. Hi equals its hash, since GetHash already fits in 15
            // bits.
            if (SiteAuto)
            {
                string machineName = Environment.MachineName;
                _siteId = string.Format("{0}_{1}", machineName, SystemInfo.AppBasePath);
                hi = GetHash(_siteId);
                _hi = hi & 65535;
                info += string.Format("CUID初始化：当前时间={0} LastLo={1} SiteAuto SiteID={2} 新Hi=0x{3:x2}/0x{4:x2}/{5}",
                                      LoToLocalDateTime(LastLo), LastLo, SiteId, hi, _hi, _hi);
            }
            else
            {
                // Hi starts from a machine-derived number. A site id hash is added to the full
                // uint, wrapping on overflow, before masking again: 0x1234ABCD plus hash 0x0100
                // gives 0x1234ACCD, so Hi is 0xACCD.
                hi = (uint) GetVolumeSerialNumber();

                _hi = hi & 65535;

                info = string.Format("CUID初始化：当前时间={0} LastLo={1} Hi=0x{2:x2}/0x{3:x2}/{4} Min={5}",
                                     LoToLocalDateTime(LastLo), LastLo, hi, _hi, _hi, MinDateTime);

                // When present, the id file overrides the Cuid.SiteID setting, and its whole text,
                // whitespace included, is hashed.
                if (!string.IsNullOrEmpty(ConfigIDPath))
                {
                    if (File.Exists(ConfigIDPath))
                    {
                        _siteId = File.ReadAllText(ConfigIDPath);
                    }
                }

                if (!string.IsNullOrEmpty(_siteId))
                {
                    hi += GetHash(_siteId);
                    _hi = hi & 65535;
                    info += string.Format(" SiteID={0} 新Hi=0x{1:x2}/0x{2:x2}/{3}", SiteId, hi, _hi, _hi);
                }
            }

            Log.Info(info);
        }

        /// <summary>
        /// Computes the CRC32 of the UTF-8 bytes and keeps bits 16 to 30, giving 0 to 32767; the
        /// mask also clears sign bits from the int's arithmetic shift.
        /// </summary>
        private static uint GetHash(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            CRCTool crc = new CRCTool();
            crc.Init(CRCTool.CRCCode.CRC32);
            int crc32 = (int)crc.crctablefast(bytes);
            return (uint)((crc32 >> 16) & 32767);
        }

        private static void SaveLastLo()
        {
            // Does nothing until Init has run, so a process that made no ids leaves an existing
            // file untouched.
            if (!inited) return;
            string lastLoFile = LastLoFileName;
            string lastLoDir = Path.GetDirectoryName(lastLoFile);
            if (!Directory.Exists(lastLoDir))
            {
                Directory.CreateDirectory(lastLoDir);
            }
            // Writes LastLo, the last clock step, which can be lower than the last id handed out
            // by LoInc borrowing.
            File.WriteAllText(lastLoFile, LastLo.ToString());
        }

        /// <summary>
        /// Works like the unload handler but also logs the saved time; errors are only logged.
        /// </summary>
        internal static void LogEnd()
        {
            try
            {
                if (!inited) return;
                SaveLastLo();
                Log.Info("CUID停止：保存时间=" + LoToLocalDateTime(LastLo) + " LastLo=" + LastLo);
            }
            catch (Exception e)
            {
                Log.Error("Cuid.LogEnd", e);
            }
        }
        #endregion

        public static string Info
        {
            get { return info; }
        }

        /// <summary>
        /// 该函数也可多线程调用
        /// </summary>
        public static ulong NewCuid()
        {
            ulong tt;
            // Lazy Init and the LastLo and LoInc update share one lock, so concurrent callers get
            // distinct, strictly increasing time parts.
            lock (LoLock)
            {
                if (!inited)
                {
                    Init();
                    inited = true;
                }

                tt = GetLo();
                // If the clock has not passed the values already handed out, the next value after
                // them is borrowed. With LastLo 1000 and LoInc 1, reading 1000 gives 1001 and
                // LoInc 2, and reading 1001 gives 1002 and LoInc 3. Reading 1003 is past them, so
                // LastLo becomes 1003 and LoInc resets to 1.
                if (tt == LastLo || tt < LastLo + LoInc)
                {
                    tt = LastLo + LoInc;
                    LoInc++;
                }
                else
                {
                    // LastLo keeps the clock reading, not borrowed values, and is the value
                    // SaveLastLo persists.
                    LastLo = tt;
                    LoInc = 1; // 保证LastLo与LoInc不会相关而且防止小于，LoInc==1等效于LoInc==0而不使用LLK+LoInc
                }
            }
            // In the default layout Hi sits in bits 48 to 63 and the time part in bits 0 to 47.
            if (forMySql)
            {
                ulong mid = _hi << 48;
                return mid + tt;
            }
            else
            {
                ulong mid = _hi << 32;
                // The low 32 time bits stay in place, Hi goes to bits 32 to 47, and time bits 32
                // and up move to bits 48 and up: time 0x100000005 with Hi 2 gives
                // 0x0001000200000005.
                ulong high = (tt & 0x00ffffff00000000L) << 16;
                tt &= 0xffffffff;
                return high + mid + tt;
            }
        }

        private static ulong GetLo()
        {
            // Elapsed Stopwatch units times TickFrequency give 100 ns ticks. Adding TickBase gives
            // ticks since the epoch, and dividing by 100 gives 10 µs steps, so one second after
            // start adds 100,000 steps.
            double tt = Stopwatch.GetTimestamp() - TimestampBase;
            tt *= TickFrequency;
            return (ulong)(TickBase + (long)tt) / 100;
        }

        /// <summary>
        /// Inverse of GetLo at step precision, used only to build log and error messages.
        /// </summary>
        private static DateTime LoToDateTime(ulong lo)
        {
            return MinDateTime.AddTicks((long)lo * 100);
        }

        private static DateTime LoToLocalDateTime(ulong lo)
        {
            return LoToDateTime(lo).ToLocalTime();
        }

        /// <summary>
        /// Tries, in order, a saved integer in Cuid.SiteID.dat, the serial of drive C:, and the
        /// hash of the first base-board serial. It falls back to a random 1 to 65534, saved to that
        /// file so later starts reuse it.
        /// </summary>
        private static int GetVolumeSerialNumber()
        {
            string dataPath = DataPath;
            string cuidSiteId = Path.Combine(DataPath, "Cuid.SiteID.dat");
            if (File.Exists(cuidSiteId))
            {
                string id = File.ReadAllText(cuidSiteId);
                int iId;
                if (int.TryParse(id, out iId))
                {
                    return iId;
                }
            }

            var volName = new StringBuilder(50);
            var fileSystemName = new StringBuilder(50);
            int serNum, maxFileNameLen, fileFlags;
            if (GetVolumeInformation("C:\\", volName, 50,
                out serNum, out maxFileNameLen, out fileFlags,
                fileSystemName, 50))
            {
                return serNum;
            }

            // Returns inside the loop, so only the first instance counts; with no instances it
            // falls through to the random value.
            var wmi = new ManagementClass("WIN32_BaseBoard");
            foreach (ManagementObject man in wmi.GetInstances())
            {
                return man["SerialNumber"].GetHashCode();
            }

            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }
            var random = new Random();
            var iid = random.Next(1, 65535);

            File.WriteAllText(cuidSiteId, iid.ToString());

            return iid;
        }

    }
}
