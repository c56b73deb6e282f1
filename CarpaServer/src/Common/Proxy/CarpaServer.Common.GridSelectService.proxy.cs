/*
 * Points a page service proxy at the grid select service's ajax endpoint and declares no calls.
 */
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Common.Proxy {
	public class GridSelectServiceProxy : PageServiceProxy {
	
		public GridSelectServiceProxy () : base ("CarpaServer/CarpaServer.Common.GridSelectService.ajax") {}
	}
}
