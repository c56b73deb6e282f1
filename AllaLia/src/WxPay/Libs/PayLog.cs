/*
 * Appends timestamped lines to a per-day log file under the site's data folder, in a WeChat Pay
 * folder for paytype 0 and an Alipay folder for any other paytype. A shared lock serialises writes
 * from different threads.
 */
using System;
using System.IO;
using System.Web;

namespace AllaLia.WxPay.Libs
{
    public class PayLog
    {
        /// <summary>
        /// Resolved once, when the class is first used, through HttpContext.Current. That first use
        /// must therefore happen during a web request.
        /// </summary>
        public static string wxpath = HttpContext.Current.Server.MapPath("~/data") + "/wxPayLogs";
        public static string alipath = HttpContext.Current.Server.MapPath("~/data") + "/AliPayLogs";
        private static readonly object logLock = new object();

        /// <summary>
        /// 添加日志处理算法
        /// </summary>
        /// <param name="paytype">支付类型[0:微信支付/1:支付宝支付]</param>
        /// <param name="className">日志类名</param>
        /// <param name="content">日志内容</param>
        public static void WriteLog(int paytype, string className, string content)
        {
            string path = paytype == 0 ? wxpath : alipath;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string now, url;
            StreamWriter sw;
            string data;
            now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            // Each local day gets its own yyyy-MM-dd.log file, and every line is tagged ERROR
            // whatever its content.
            url = path + "/" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            data = now + " ERROR " + className + " : " + content;
            lock (logLock)
            {
                using (sw = File.AppendText(url))
                {
                    sw.WriteLine(data);
                }
            }
        }
    }
}
