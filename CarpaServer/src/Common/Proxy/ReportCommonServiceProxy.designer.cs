namespace CarpaServer.Common.Proxy {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	public class ReportCommonServiceProxy : PageServiceProxy {

		public ReportCommonServiceProxy() : base(@"CarpaServer/CarpaServer.Common.ReportCommonService.ajax") { }

		#region 获取vch_default_bill_ktype,并转换为用户编码
		/// <summary>
		/// 获取vch_default_bill_ktype,并转换为用户编码
		/// </summary>
		/// <param name="pageParam">业务类型</param>
		/// <param name="lists">单据列表</param>
		/// <param name="issfwl">是否返回服务器可访问的编码</param>
		public void GetUserCode( IHashObject pageParam, IList lists, bool issfwl, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "GetUserCode", new HashObject( new string[] { "pageParam", "lists", "issfwl" }, new object[] { pageParam, lists, issfwl } ), onSuccess, null );
		}
		#endregion

		#region 根据单据类型  获得经营方式（零售还是批发） 
		/// <summary>
		/// 根据单据类型  获得经营方式（零售还是批发）
		/// </summary>
		/// <param name="vchcode">单据类型</param>
		public void GetBillTypeByVchCode( int vchcode, WebServiceSucceedEventHandler<int> onSuccess )
		{
			Invoke<int>( "GetBillTypeByVchCode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ), onSuccess, null );
		}

		/// <summary>
		/// 根据单据类型  获得经营方式（零售还是批发）
		/// </summary>
		/// <param name="vchcode">单据类型</param>
		public int GetBillTypeByVchCode( int vchcode )
		{
			return Invoke<int>( "GetBillTypeByVchCode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ) );
		}
		#endregion

		#region 获取单据的往来结算方式
		public void GetBillBalanceModeByVchCode( int vchcode, WebServiceSucceedEventHandler<int> onSuccess )
		{
			Invoke<int>( "GetBillBalanceModeByVchCode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ), onSuccess, null );
		}

		public int GetBillBalanceModeByVchCode( int vchcode )
		{
			return Invoke<int>( "GetBillBalanceModeByVchCode", new HashObject( new string[] { "vchcode" }, new object[] { vchcode } ) );
		}
		#endregion

		#region 报表共用‘没得干’的函数
		/// <summary>
		/// 报表共用‘没得干’的函数
		/// </summary>
		public void NoDo( WebServiceSucceedEventHandler onSuccess )
		{
			Invoke( "NoDo", new HashObject(), onSuccess, null );
		}
		#endregion

		#region 载入年度
		/// <summary>
		/// 载入年度
		/// </summary>
		public void LoadFYears( WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "LoadFYears", new HashObject(), onSuccess, null );
		}

		/// <summary>
		/// 载入年度
		/// </summary>
		public IHashObject LoadFYears()
		{
			return Invoke<IHashObject>( "LoadFYears", new HashObject() );
		}
		#endregion

		#region 载入会计月
		/// <summary>
		/// 载入会计月
		/// </summary>
		/// <param name="NoncePeriod">是否本期数据</param>
		/// <param name="IsAll">是否全部期间</param>
		/// <param name="ItemIndex">选中的Index值</param>
		public void LoadPeriod( bool NoncePeriod, bool IsAll, int ItemIndex, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "LoadPeriod", new HashObject( new string[] { "NoncePeriod", "IsAll", "ItemIndex" }, new object[] { NoncePeriod, IsAll, ItemIndex } ), onSuccess, null );
		}

		/// <summary>
		/// 载入会计月
		/// </summary>
		/// <param name="NoncePeriod">是否本期数据</param>
		/// <param name="IsAll">是否全部期间</param>
		/// <param name="ItemIndex">选中的Index值</param>
		public IHashObject LoadPeriod( bool NoncePeriod, bool IsAll, int ItemIndex )
		{
			return Invoke<IHashObject>( "LoadPeriod", new HashObject( new string[] { "NoncePeriod", "IsAll", "ItemIndex" }, new object[] { NoncePeriod, IsAll, ItemIndex } ) );
		}
		#endregion

		#region 载入会计月的期初期末
		/// <summary>
		/// 载入会计月的期初期末
		/// </summary>
		public void SetPeriodDate( WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "SetPeriodDate", new HashObject(), onSuccess, null );
		}

		/// <summary>
		/// 载入会计月的期初期末
		/// </summary>
		public IHashObject SetPeriodDate()
		{
			return Invoke<IHashObject>( "SetPeriodDate", new HashObject() );
		}
		#endregion

		#region 载入财务类单据的会计月的期初期末
		/// <summary>
		/// 载入财务类单据的会计月的期初期末
		/// </summary>
		public void SetFtypePeriodDate( string year, string period, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "SetFtypePeriodDate", new HashObject( new string[] { "year", "period" }, new object[] { year, period } ), onSuccess, null );
		}

		/// <summary>
		/// 载入财务类单据的会计月的期初期末
		/// </summary>
		public IHashObject SetFtypePeriodDate( string year, string period )
		{
			return Invoke<IHashObject>( "SetFtypePeriodDate", new HashObject( new string[] { "year", "period" }, new object[] { year, period } ) );
		}
		#endregion

		#region 加载单据类型
		/// <summary>
		/// 加载单据类型
		/// </summary>
		public void LoadDocumentType( WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "LoadDocumentType", new HashObject(), onSuccess, null );
		}

		/// <summary>
		/// 加载单据类型
		/// </summary>
		public IList LoadDocumentType()
		{
			return Invoke<IList>( "LoadDocumentType", new HashObject() );
		}
		#endregion

		#region 商品进销存统计报表
		/// <summary>
		/// 商品进销存统计报表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public void GetSnStock( IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "GetSnStock", new HashObject( new string[] { "obj" }, new object[] { obj } ), onSuccess, null );
		}

		/// <summary>
		/// 商品进销存统计报表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public IList GetSnStock( IHashObject obj )
		{
			return Invoke<IList>( "GetSnStock", new HashObject( new string[] { "obj" }, new object[] { obj } ) );
		}


		/// <summary>
		/// 商品进销存统计报表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public void GetPYSnStock( IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "GetPYSnStock", new HashObject( new string[] { "obj" }, new object[] { obj } ), onSuccess, null );
		}

		/// <summary>
		/// 商品进销存统计报表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public IList GetPYSnStock( IHashObject obj )
		{
			return Invoke<IList>( "GetPYSnStock", new HashObject( new string[] { "obj" }, new object[] { obj } ) );
		}
		#endregion

		#region 商品进销存统计明细报表（辅助计量单位）
		/// <summary>
		/// 加载进销存统计明细报表（辅助计量单位）
		/// </summary>
		public void LoadSnDetailData( IHashObject queryParam, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "LoadSnDetailData", new HashObject( new string[] { "queryParam" }, new object[] { queryParam } ), onSuccess, null );
		}


		/// <summary>
		/// 加载进销存统计明细报表（辅助计量单位）
		/// </summary>
		public IList LoadSnDetailData( IHashObject queryParam )
		{
			return Invoke<IList>( "LoadSnDetailData", new HashObject( new string[] { "queryParam" }, new object[] { queryParam } ) );
		}
		#endregion

		#region 加载进销存统计报表（主计量单位）
		/// <summary>
		/// 加载进销存统计报表（主计量单位）
		/// </summary>
		public void LoadStockAllPGQty( IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "LoadStockAllPGQty", new HashObject( new string[] { "obj" }, new object[] { obj } ), onSuccess, null );
		}

		/// <summary>
		/// 加载进销存统计报表（主计量单位）
		/// </summary>
		public IList LoadStockAllPGQty( IHashObject obj )
		{
			return Invoke<IList>( "LoadStockAllPGQty", new HashObject( new string[] { "obj" }, new object[] { obj } ) );
		}
		#endregion

		#region 获取进销存报表所有以及选中的商品规格数
		/// <summary>
		/// 获取进销存报表所有以及选中的商品规格数
		/// </summary>
		public void GetpgAllCheckedCount( IHashObject queryParam, WebServiceSucceedEventHandler<IList> onSuccess )
		{
			Invoke<IList>( "GetpgAllCheckedCount", new HashObject( new string[] { "queryParam" }, new object[] { queryParam } ), onSuccess, null );
		}


		/// <summary>
		/// 获取进销存报表所有以及选中的商品规格数
		/// </summary>
		public IList GetpgAllCheckedCount( IHashObject queryParam )
		{
			return Invoke<IList>( "GetpgAllCheckedCount", new HashObject( new string[] { "queryParam" }, new object[] { queryParam } ) );
		}
		#endregion

		#region 获取商品的规格（辅助计量单位）
		public void GetpgGoodsStock( IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetpgGoodsStock", new HashObject( new string[] { "obj" }, new object[] { obj } ), onSuccess, null );
		}

		public IHashObject GetpgGoodsStock( IHashObject obj )
		{
			return Invoke<IHashObject>( "GetpgGoodsStock", new HashObject( new string[] { "obj" }, new object[] { obj } ) );
		}

		#endregion

		#region 判断用户权限的单据
		/// <summary>
		/// 判断用户权限的单据
		/// </summary>
		/// <param name="param">参数VchCode 单据类型  Outcond是否有结算单位权限,1为无权限</param>
		/// <returns></returns>
		public void UserLimitBill( IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "UserLimitBill", new HashObject( new string[] { "param" }, new object[] { param } ), onSuccess, null );
		}

		public IHashObject UserLimitBill( IHashObject param )
		{
			return Invoke<IHashObject>( "UserLimitBill", new HashObject( new string[] { "param" }, new object[] { param } ) );
		}
		#endregion

		#region 获取当前期初日期
		public void GetCurrPeriodDate( WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			Invoke<IHashObject>( "GetCurrPeriodDate", new HashObject(), onSuccess, null );
		}

		public IHashObject GetCurrPeriodDate()
		{
			return Invoke<IHashObject>( "GetCurrPeriodDate", new HashObject() );
		}
		#endregion

		#region 检测商品的模式
		/// <summary>
		/// 检测商品的模式
		/// </summary>
		/// <param name="mode">检测模式
		///<para>总公司:1</para>
		///<para>1为自采:2</para>
		///卖场
		///<para>0为自采:3</para>
		///<para>1为联营:4</para>
		///<para>2为租赁:5</para>
		///本店
		///<para>休闲为    6</para>
		///<para>服装为    7</para>
		///</param>
		///<param name="manCode">主键</param>
		/// <param name="rec">所属门店：用户编码，多家门店用逗号分隔，组成用户编码串，请分批次传递</param>
		/// <returns>商品的状态,true=通过，false=未经合作、授权商品，或已终止往来往来</returns>
		public void CheckPtypeMode( int mode, string manCode, string rec, WebServiceSucceedEventHandler<Boolean> onSuccess )
		{
			Invoke<Boolean>( "CheckPtypeMode", new HashObject( new string[] { "mode", "manCode", "rec" }, new object[] { mode, manCode, rec } ), onSuccess, null );
		}

		public Boolean CheckPtypeMode( int mode, string manCode, string rec )
		{
			return Invoke<Boolean>( "CheckPtypeMode", new HashObject( new string[] { "mode", "manCode", "rec" }, new object[] { mode, manCode, rec } ) );
		}
		#endregion

	}

}
