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
	/// <summary>
	/// 优惠查询
	/// </summary>
	public class PromoNDXDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public PromoNDXDetailServiceProxy()
			: base("CarpaServer/CarpaServer.Report.PromoNDXDetailService.ajax" )
		{
		}
	}
}
