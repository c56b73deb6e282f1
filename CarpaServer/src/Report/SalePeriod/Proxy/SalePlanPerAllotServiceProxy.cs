/*
 * Proxy that declares no operations. Its constructor only hands the service path to the inherited
 * PageServiceProxy, so callers use the base class members.
 */
namespace CarpaServer.Report.SalePeriod.Proxy{
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
	
	using Carpa.Net;
	using Carpa.Collections;
	using DorneLix.Proxy;
	using Carpa.Resource;
	using CarpaServer.Menu.Proxy;
	public class SalePlanPerAllotServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public SalePlanPerAllotServiceProxy()
			: base("CarpaServer/CarpaServer.Report.SalePeriod.SalePlanPerAllotService.ajax" )
		{
		}
	}
}
