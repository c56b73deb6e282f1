/*
 * Report proxy that only passes the GetBType service address to its base class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class GetBTypeServiceProxy : ReportPageServiceProxy
	{
		public GetBTypeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.GetBTypeService.ajax")
		{
		}
	}
}
