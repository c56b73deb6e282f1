/*
 * Report proxy bound to the second stock quantity update service; it declares no calls, so all
 * behavior comes from ReportPageServiceProxy.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
using CarpaServer;
using AllaLia.Report.Proxy;
namespace CarpaServer.Report.Proxy {
	public class UpStocksQty2ServiceProxy : ReportPageServiceProxy{

	public UpStocksQty2ServiceProxy():base("CarpaServer/CarpaServer.Report.UpStocksQty2Service.ajax"){

	}
	}
}
