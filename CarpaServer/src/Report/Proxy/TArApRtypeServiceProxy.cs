/*
 * Proxy bound to the TArApRtypeService endpoint path, built on ReportPageServiceProxy, with no
 * extra methods.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class TArApRtypeServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public TArApRtypeServiceProxy(): base("CarpaServer/CarpaServer.Report.TArApRtypeService.ajax"){}

	}
}
