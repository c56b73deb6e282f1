/*
 * Report proxy whose only member is a constructor that gives ReportPageServiceProxy the
 * CommoditySalesListServer address, so all behaviour is inherited.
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
	public class CommoditySalesListServerProxy : ReportPageServiceProxy
	{
		public CommoditySalesListServerProxy()
			: base("CarpaServer/CarpaServer.Report.CommoditySalesListServer.ajax")
		{
		}
	}
}
