using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（TArApEtypeService）。
    /// </summary>
    public class TArApEtypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="TArApEtypeServiceProxy"/> 实例。
        /// </summary>
        public TArApEtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.TArApEtypeService.ajax") {
        }
    }
}
