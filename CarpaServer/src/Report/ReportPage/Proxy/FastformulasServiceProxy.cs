/*
 * Page proxy under ReportPage that adds no operations and only gives PageServiceProxy the
 * FastformulasService address.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Report.ReportPage.Proxy
{
	public class FastformulasServiceProxy : PageServiceProxy
	{
		public FastformulasServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.FastformulasService.ajax")
		{
		}
	}
}
