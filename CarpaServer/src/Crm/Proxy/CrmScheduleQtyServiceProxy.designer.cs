namespace CarpaServer.Crm.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class CrmScheduleQtyServiceProxy : PageServiceProxy {

		public CrmScheduleQtyServiceProxy() : base(@"CarpaServer/CarpaServer.Crm.CrmScheduleQtyService.ajax") { }

		#region 保存数据
		public void SavaData( bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SavaData", new HashObject( new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, new object[] { isCheck, etypeID, beginDate, endDate } ), onSuccess, null );
		}
		#endregion
	}

}
