/*
 * Proxy with no operations of its own. The constructor only passes its service path to the
 * inherited PageServiceProxy, whose members are all it exposes.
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
	using CarpaServer.Menu.Proxy;
	public class ResultAllocationChoseServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public ResultAllocationChoseServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ResultAllocationChoseService.ajax" )
		{
		}
	}
}
