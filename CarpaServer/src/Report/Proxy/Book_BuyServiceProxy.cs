using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（Book_BuyService）。
    /// </summary>
    public class Book_BuyServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="Book_BuyServiceProxy"/> 实例。
        /// </summary>
        public Book_BuyServiceProxy() : base("CarpaServer/CarpaServer.Report.Book_BuyService.ajax") {
        }
    }
}
