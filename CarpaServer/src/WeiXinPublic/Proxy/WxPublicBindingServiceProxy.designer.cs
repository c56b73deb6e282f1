namespace CarpaServer.WeiXinPublic.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class WxPublicBindingServiceProxy : PageServiceProxy {

		public WxPublicBindingServiceProxy() : base(@"CarpaServer/CarpaServer.WeiXinPublic.WxPublicBindingService.ajax") { }

		public void IsModify( WebServiceSucceedEventHandler<bool> onSuccess )
		{
			Invoke<bool>( "IsModify", new HashObject(), onSuccess, null );
		}

		public bool IsModify()
		{
			return Invoke<bool>( "IsModify", new HashObject() );
		}

		public void CheckAppid( string appid, string username, WebServiceSucceedEventHandler<bool> onSuccess )
		{
			Invoke<bool>( "CheckAppid", new HashObject( new string[] { "appid", "username" }, new object[] { appid, username } ), onSuccess, null );
		}

		public bool CheckAppid( string appid, string username )
		{
			return Invoke<bool>( "CheckAppid", new HashObject( new string[] { "appid", "username" }, new object[] { appid, username } ) );
		}

		public void SaveWxPublicConfig( IHashObject data, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SaveWxPublicConfig", new HashObject( new string[] { "data" }, new object[] { data } ), onSuccess, null );
		}

		public void SaveWxPublicConfig( IHashObject data )
		{
			Invoke( "SaveWxPublicConfig", new HashObject( new string[] { "data" }, new object[] { data } ) );
		}

		public void UpdateFile( string type, string name, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "UpdateFile", new HashObject( new string[] { "type", "name" }, new object[] { type, name } ), onSuccess, null );
		}

	}

}
