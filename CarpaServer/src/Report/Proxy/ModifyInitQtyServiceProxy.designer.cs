namespace CarpaServer.Report.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class ModifyInitQtyServiceProxy : PageServiceProxy {

		public ModifyInitQtyServiceProxy() : base(@"CarpaServer/CarpaServer.Report.ModifyInitQtyService.ajax") { }

	}

}
