/*
 * Binds a proxy to the DataBaseSelectService path; it declares no remote calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Login.Proxy
{
	public class DataBaseSelectServiceProxy : PageServiceProxy
	{
		public DataBaseSelectServiceProxy()
			: base("CarpaServer/CarpaServer.Login.DataBaseSelectService.ajax")
		{

		}
	}
}
