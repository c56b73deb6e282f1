namespace CarpaServer.Report.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;
	using AllaLia.Report.Proxy;

	public class PkuCunListPtypeServiceProxy : ReportPageServiceProxy {

		public PkuCunListPtypeServiceProxy() : base(@"CarpaServer/CarpaServer.Report.PkuCunListPtypeService.ajax") { }

		public void GetVchDefaultBillKtype( IHashObject obj, WebServiceSucceedEventHandler<string> onSuccess )
		{
			Invoke<string>( "GetVchDefaultBillKtype", new HashObject( new string[] { "obj" }, new object[] { obj } ), onSuccess, null );
		}

		public string GetVchDefaultBillKtype( IHashObject obj )
		{
			return Invoke<string>( "GetVchDefaultBillKtype", new HashObject( new string[] { "obj" }, new object[] { obj } ) );
		}

		public void GetUserPriceLimitData( string etypeid, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "GetUserPriceLimitData", new HashObject( new string[] { "etypeid" }, new object[] { etypeid } ), onSuccess, null );
		}

		public IList GetUserPriceLimitData( string etypeid )
		{
			return Invoke<IList>( "GetUserPriceLimitData", new HashObject( new string[] { "etypeid" }, new object[] { etypeid } ) );
		}
	}

}
