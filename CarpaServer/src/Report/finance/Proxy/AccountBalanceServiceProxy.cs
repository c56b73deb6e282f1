using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（AccountBalanceService）。
    /// </summary>
    public class AccountBalanceServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="AccountBalanceServiceProxy"/> 实例。
        /// </summary>
        public AccountBalanceServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.AccountBalanceService.ajax") {
        }
    }
}
