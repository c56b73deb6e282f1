using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（RationQueryService）。
    /// </summary>
    public class RationQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="RationQueryServiceProxy"/> 实例。
        /// </summary>
        public RationQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.RationQueryService.ajax") {
        }
    }
}
