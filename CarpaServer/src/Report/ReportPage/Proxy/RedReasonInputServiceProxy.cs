using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（RedReasonInputService）。
    /// </summary>
    public class RedReasonInputServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="RedReasonInputServiceProxy"/> 实例。
        /// </summary>
        public RedReasonInputServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.RedReasonInputService.ajax") {
        }
    }
}
