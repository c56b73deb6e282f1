using Carpa.Net;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;

namespace CarpaServer.Report.ReportPage.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（QueryJXCDayReportConService）。
    /// </summary>
    public class QueryJXCDayReportConServiceProxy : Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="QueryJXCDayReportConServiceProxy"/> 实例。
        /// </summary>
        public QueryJXCDayReportConServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.QueryJXCDayReportConService.ajax") {
        }
    }
}
