/*
 * Points a page service proxy at the image view service's ajax endpoint and declares no calls of
 * its own.
 */
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy {
	public class ImageViewServiceProxy : PageServiceProxy {
	
		public ImageViewServiceProxy () : base ("CarpaServer/CarpaServer.Base.ImageViewService.ajax") {}
	}
}
