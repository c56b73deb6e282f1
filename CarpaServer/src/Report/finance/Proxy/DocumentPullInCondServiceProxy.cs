/*
 * Binds the page proxy base to its own endpoint path and declares no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy
{
	public class DocumentPullInCondServiceProxy : PageServiceProxy
	{
		public DocumentPullInCondServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.DocumentPullInCondService.ajax") 
		{
		}
	}
}
