namespace CarpaServer.Common.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class TBuyOrderDlyCondFormServiceProxy : PageServiceProxy {

		public TBuyOrderDlyCondFormServiceProxy() : base(@"CarpaServer/CarpaServer.Common.TBuyOrderDlyCondFormService.ajax") { }

		#region 保存数据
		public void SavaData( bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SavaData", new HashObject( new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, new object[] { isCheck, etypeID, beginDate, endDate } ), onSuccess, null );
		}
		#endregion
	}

}
