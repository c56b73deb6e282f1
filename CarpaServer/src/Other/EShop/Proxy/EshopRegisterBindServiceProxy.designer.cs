namespace CarpaServer.Other.EShop.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class EshopRegisterBindServiceProxy : PageServiceProxy {

		public EshopRegisterBindServiceProxy() : base(@"CarpaServer/CarpaServer.Other.EShop.EshopRegisterBindService.ajax") { }

		#region 商品维护时，注册到Eshop商场
		/// <summary>
		///  商品维护时，注册到Eshop商场
		/// </summary>
		/// <param name="parashash"></param>
		/// <returns></returns>
		public void PorductRegister( IHashObject parashash, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "PorductRegister", new HashObject( new string[] { "parashash" }, new object[] { parashash } ), onSuccess, null );
		}
		#endregion

	}

}
