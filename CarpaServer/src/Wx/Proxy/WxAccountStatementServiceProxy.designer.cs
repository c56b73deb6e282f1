namespace CarpaServer.Wx.Proxy {
	using Carpa.Collections;
	using Carpa.Net;
	using AllaLia.Report.Proxy;

	public class WxAccountStatementServiceProxy : ReportPageServiceProxy {

		public WxAccountStatementServiceProxy() : base(@"CarpaServer/CarpaServer.Wx.WxAccountStatementService.ajax") { }

		/// <summary>
		/// 判断数据库是否存在对应的单据类型
		/// </summary>
		/// <param name="vchcode">单据类型</param>
		public void IsHasTheVchcode( int vchcode, WebServiceSucceedEventHandler<bool> onSuccess )
		{
			Invoke<bool>( "IsHasTheVchcode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ), onSuccess, null );
		}

		/// <summary>
		/// 判断数据库是否存在对应的单据类型
		/// </summary>
		/// <param name="vchcode">单据类型</param>
		public bool IsHasTheVchcode( int vchcode )
		{
			return Invoke<bool>( "IsHasTheVchcode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ) );
		}
	}

}
