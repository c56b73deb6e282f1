/*
 * Binds an endpoint path and adds no operations of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Init.Proxy
{
	public class ChkOrdServiceProxy : PageServiceProxy
	{
public ChkOrdServiceProxy() : base("CarpaServer/CarpaServer.Init.ChkOrdService.ajax") { }
	}
}
