/*
 * Appends a time-stamped message to a per-day log file under the application's base directory.
 */
using System;
using System.IO;
namespace ValroVik
{
    public class WxLogHelper
    {
        internal static void WriteLog(string msg)
        {
                // Slashes in the short date would otherwise be read as path separators.
                string date = DateTime.Now.ToShortDateString().Replace('/', '-');
                string path = AppDomain.CurrentDomain.BaseDirectory + "wxlog\\wxopen"+date +".log";
                // Append mode creates the file if needed; the wxlog folder must already exist.
                StreamWriter sw = new StreamWriter(path, true);
                sw.WriteLine(DateTime.Now.ToLongTimeString() + "  " + msg);
                sw.Close();
        }
    }
}
