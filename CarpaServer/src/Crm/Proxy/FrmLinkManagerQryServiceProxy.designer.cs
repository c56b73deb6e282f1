namespace CarpaServer.Crm.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class FrmLinkManagerQryServiceProxy : PageServiceProxy {

		public FrmLinkManagerQryServiceProxy() : base(@"CarpaServer/CarpaServer.Crm.FrmLinkManagerQryService.ajax") { }

	}

}
