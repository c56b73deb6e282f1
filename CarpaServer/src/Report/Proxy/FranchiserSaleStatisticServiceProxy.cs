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
	/// 供商分销销售统计
	/// </summary>
	public class FranchiserSaleStatisticServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public FranchiserSaleStatisticServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FranchiserSaleStatisticService.ajax" )
		{
		}
	}
}
