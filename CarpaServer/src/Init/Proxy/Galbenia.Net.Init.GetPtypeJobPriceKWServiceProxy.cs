/*
 * Declares a proxy for one endpoint path and adds no operation methods.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Init.Proxy
{
	public class GetPtypeJobPriceKWServiceProxy : PageServiceProxy
	{
public GetPtypeJobPriceKWServiceProxy() : base("CarpaServer/CarpaServer.Init.GetPtypeJobPriceKWService.ajax") { }
	}
}
