namespace CarpaServer.Base.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class BaseInfoSelectServiceProxy : PageServiceProxy {

		public BaseInfoSelectServiceProxy() : base(@"CarpaServer/CarpaServer.Base.BaseInfoSelectService.ajax") { }

	}

}
