/*
 * Proxy bound to the UpdateOldDataService endpoint path, with no methods beyond the constructor.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Proxy
{
	public class UpdateOldDataServiceProxy: Carpa.Net.PageServiceProxy
	{
		public UpdateOldDataServiceProxy(): base("CarpaServer/CarpaServer.UpdateOldDataService.ajax"){}

	}
}
