/*
 * Report proxy that only binds the inherited report page proxy to the CommissionSelect service
 * address through its constructor.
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
	public class CommissionSelectServiceProxy : ReportPageServiceProxy
	{
		public CommissionSelectServiceProxy()
			: base("CarpaServer/CarpaServer.Report.CommissionSelectService.ajax")
		{
		}
	}
}
