/*
 * Page proxy with no calls of its own. Its constructor only gives PageServiceProxy the
 * InPriceFxUnitService address, so all behaviour is inherited.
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
	public class InPriceFxUnitServiceProxy : PageServiceProxy
	{
		public InPriceFxUnitServiceProxy()
			: base("CarpaServer/CarpaServer.Report.InPriceFxUnitService.ajax")
		{
		}
	}
}
