/*
 * Binds a proxy to the finance DocumentQueryTypeService path and declares no remote calls of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy
{
	public class DocumentQueryTypeServiceProxy : PageServiceProxy
	{
		public DocumentQueryTypeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.DocumentQueryTypeService.ajax")
		{
		}

	}
}
