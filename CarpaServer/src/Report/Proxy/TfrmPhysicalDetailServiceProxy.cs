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
	/// 实物查询
	/// </summary>
	public class TfrmPhysicalDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public TfrmPhysicalDetailServiceProxy()
			: base("CarpaServer/CarpaServer.Report.TfrmPhysicalDetailService.ajax" )
		{
		}
	
	}
}
