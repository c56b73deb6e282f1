using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// GoodsSaleStat 页面服务代理
	/// </summary>
    public class GoodsSaleStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public GoodsSaleStatServiceProxy() : base("CarpaServer/CarpaServer.Report.GoodsSaleStatService.ajax")
        {
        }

	}
}
