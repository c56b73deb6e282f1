/*
 * Page proxy that adds no operations. It only hands the OutPriceFxUnitService address to the
 * PageServiceProxy base constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Report.Proxy
{
	public class OutPriceFxUnitServiceProxy : PageServiceProxy
	{
		public OutPriceFxUnitServiceProxy()
			: base("CarpaServer/CarpaServer.Report.OutPriceFxUnitService.ajax")
		{
		}
	}
}
