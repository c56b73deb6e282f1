using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（AccountBalanceAssistService）。
    /// </summary>
    public class AccountBalanceAssistServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="AccountBalanceAssistServiceProxy"/> 实例。
        /// </summary>
        public AccountBalanceAssistServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.AccountBalanceAssistService.ajax") {
        }
    }
}
