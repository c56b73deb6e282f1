namespace CarpaServer.Bill.RetailBill.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class RetailRePrintServiceProxy : PageServiceProxy {

		public RetailRePrintServiceProxy() : base(@"CarpaServer/CarpaServer.Bill.RetailBill.RetailRePrintService.ajax") { }

		public void GetRetailBill( bool lastFlag, string lsh, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetRetailBill", new HashObject( new string[] { "lastFlag", "lsh" }, new object[] { lastFlag, lsh } ), onSuccess, null );
		}

		public void GetIntegralDetail( string vchcode, string vchtype, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetIntegralDetail", new HashObject( new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype } ), onSuccess, null );
		}

		public IHashObject GetIntegralDetail( string vchcode, string vchtype )
		{
			return Invoke<IHashObject>( "GetIntegralDetail", new HashObject( new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype } ) );
		}

	}

}
