/*
 * Report proxy with no calls of its own; its constructor only supplies the BorrowAndOwePtypeCollet
 * service address to the base class.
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
	public class BorrowAndOwePtypeColletServiceProxy : ReportPageServiceProxy
	{
		public BorrowAndOwePtypeColletServiceProxy()
			: base("CarpaServer/CarpaServer.Report.BorrowAndOwePtypeColletService.ajax")
		{
		}
	}
}
