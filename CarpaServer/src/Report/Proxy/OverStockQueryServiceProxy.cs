/*
 * Report proxy that adds no operations of its own. Its constructor only gives the inherited
 * ReportPageServiceProxy its service path.
 */
namespace CarpaServer.Report.Proxy{
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
	
	using Carpa.Net;
	using Carpa.Collections;
	using DorneLix.Proxy;
	using Carpa.Resource;
	using AllaLia.Report.Proxy;
	public class OverStockQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public OverStockQueryServiceProxy()
			: base("CarpaServer/CarpaServer.Report.OverStockQueryService.ajax" )
		{
		}
	}
}
