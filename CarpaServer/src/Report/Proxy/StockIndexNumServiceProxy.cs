/*
 * Report proxy whose constructor supplies the StockIndexNum service address and whose behaviour is
 * otherwise all inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class StockIndexNumServiceProxy : ReportPageServiceProxy
	{
		public StockIndexNumServiceProxy()
			: base("CarpaServer/CarpaServer.Report.StockIndexNumService.ajax")
		{
		}
	}
}
