/*
 * Page proxy under ReportPage with no calls of its own; its constructor only supplies the
 * FrmRetailCFGService address to the base.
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
	public class FrmRetailCFGServiceProxy : PageServiceProxy
	{
		public FrmRetailCFGServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.FrmRetailCFGService.ajax")
		{
		}
	}
}
