using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（FrmMDSaleStatisticService）。
    /// </summary>
    public class FrmMDSaleStatisticServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="FrmMDSaleStatisticServiceProxy"/> 实例。
        /// </summary>
        public FrmMDSaleStatisticServiceProxy() : base("CarpaServer/CarpaServer.Report.FrmMDSaleStatisticService.ajax") {
        }
    }
}
