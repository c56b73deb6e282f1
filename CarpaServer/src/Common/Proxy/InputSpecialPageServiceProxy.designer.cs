namespace CarpaServer.Common.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	public class InputSpecialPageServiceProxy : PageServiceProxy {

		public InputSpecialPageServiceProxy() : base(@"CarpaServer/CarpaServer.Common.InputSpecialPageService.ajax") { }

		#region  获得营业员
		/// <summary>
		/// 获得营业员
		/// </summary>
		/// <returns>出现三种情况,没有营业员数据,只有一个营业员,还有其他一些情况,可能用户权限不够</returns>
		public void GetMenInfo( WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetMenInfo", new HashObject(), onSuccess, null );
		}

		/// <summary>
		/// 获得营业员
		/// </summary>
		/// <returns>出现三种情况,没有营业员数据,只有一个营业员,还有其他一些情况,可能用户权限不够</returns>
		public IHashObject GetMenInfo()
		{
			return Invoke<IHashObject>( "GetMenInfo", new HashObject() );
		}
		#endregion

		#region 保存
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="isCheck">是否检测</param>
		/// <param name="etypeID">营业员</param>
		/// <param name="beginDate">开始日期</param>
		/// <param name="endDate">结束日期</param>
		/// <param name="beginTime">开始时间</param>
		/// <param name="endTime">结束时间</param>
		/// <param name="interval">选择间隔</param>
		/// <param name="onSuccess"></param>
		public void SavaDataAndTime( bool isCheck, string etypeID, string beginDate, string endDate, string beginTime, string endTime, int interval, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SavaDataAndTime", new HashObject( new string[] { "isCheck", "etypeID", "beginDate", "endDate", "beginTime", "endTime", "interval" }, new object[] { isCheck, etypeID, beginDate, endDate, beginTime, endTime, interval } ), onSuccess, null );
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="isCheck">是否检测</param>
		/// <param name="etypeID">营业员</param>
		/// <param name="beginDate">开始日期</param>
		/// <param name="endDate">结束日期</param>
		public void SavaData( bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SavaData", new HashObject( new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, new object[] { isCheck, etypeID, beginDate, endDate } ), onSuccess, null );
		}

		#endregion

		#region　获得保存柜组
		public void GetBHday( WebServiceSucceedEventHandler<int> onSuccess )
		{
			Invoke<int>( "GetBHday", new HashObject(), onSuccess, null );
		}

		public int GetBHday()
		{
			return Invoke<int>( "GetBHday", new HashObject() );
		}
		#endregion

		#region
		public void GetXJtype( string xjnumber, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetXJtype", new HashObject( new string[] { "xjnumber" }, new object[] { xjnumber } ), onSuccess, null );
		}

		public IHashObject GetXJtype( string xjnumber )
		{
			return Invoke<IHashObject>( "GetXJtype", new HashObject( new string[] { "xjnumber" }, new object[] { xjnumber } ) );
		}
		#endregion

		#region
		public void SavaBHday( string bhday, WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "SavaBHday", new HashObject( new string[] { "bhday" }, new object[] { bhday } ), onSuccess, null );
		}
		#endregion

	}

}
