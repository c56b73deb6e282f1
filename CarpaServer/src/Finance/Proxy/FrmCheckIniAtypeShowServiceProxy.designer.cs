namespace CarpaServer.Finance.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	public class FrmCheckIniAtypeShowServiceProxy : PageServiceProxy {

		public FrmCheckIniAtypeShowServiceProxy() : base(@"CarpaServer/CarpaServer.Finance.FrmCheckIniAtypeShowService.ajax") { }

		public void CheckIniAtypeFtype( WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "CheckIniAtypeFtype", new HashObject(), onSuccess, null );
		}

		public IList CheckIniAtypeFtype()
		{
			return Invoke<IList>( "CheckIniAtypeFtype", new HashObject() );
		}
	}

}
