using System;
using System.IO;
using Galbenia.Web.Common;

namespace Galbenia.Logging
{
    /// <summary>
    /// The framework's application log: lines go to data/GalbeniaLog.txt under the application
    /// folder and, once a GalbeniaLog is registered, to the log database too.
    /// </summary>
    public static class Log
    {
        private static readonly object fileLock = new object();
        private static GalbeniaLog galbeniaLog;

        internal static void RegisterGalbeniaLog(GalbeniaLog log)
        {
            galbeniaLog = log;
        }

        public static void Debug(string message)
        {
            Write("DEBUG", message, null);
        }

        public static void Info(string message)
        {
            Write("INFO", message, null);
        }

        public static void Error(string message, Exception exception)
        {
            Write("ERROR", message, exception);
        }

        /// <summary>
        /// An error whose message is a complete text (several lines); the exception may be null.
        /// </summary>
        public static void ErrorText(string text, Exception exception)
        {
            Write("ERROR", text, exception);
        }

        private static void Write(string type, string message, Exception exception)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                lock (fileLock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, "GalbeniaLog.txt"), string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}{4}",
                        DateTime.Now, type, message, exception != null ? Environment.NewLine + exception : "", Environment.NewLine));
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            if (galbeniaLog != null)
            {
                galbeniaLog.Write(type, message, exception);
            }
        }
    }
}
