/*
 * Client calls for maintaining VIP card types: checking a price type, checking rule lists, reading
 * type data, and saving a type along with several lists of related settings. Every method builds a
 * HashObject whose keys are listed in the same order as the values after them. It passes that
 * object, with a fixed remote operation name, to the inherited PageServiceProxy Invoke. Methods
 * with an onSuccess parameter return nothing and hand any result to that handler, while the paired
 * overloads without it return the result directly. Writes that produce no value use the
 * non-generic WebServiceSucceedEventHandler, so their callback carries no typed result.
 */
namespace CarpaServer.Other.Proxy{
	using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
	using System.Collections;
	
	using Carpa.Net;
	using Carpa.Collections;
	using DorneLix.Proxy;
	using Carpa.Resource;
	using CarpaServer.Menu.Proxy;
	/// <summary>
	/// VIP类型维护页面
	/// </summary>
	public class VipCardTypeManageInputServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public VipCardTypeManageInputServiceProxy()
			: base("CarpaServer/CarpaServer.Other.VipCardTypeManageInputService.ajax" )
		{
		}
		/// <summary>
		/// 检查是否存在
		/// </summary>
		/// <param name="pricetype">pricetype参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckVipPrice ( String pricetype , WebServiceSucceedEventHandler<IHashObject> onSuccess )
	{
		// The IHashObject result is handed to onSuccess. Which keys it holds is decided by the
		// remote operation.
		base.Invoke<IHashObject>( "CheckVipPrice" , new Carpa.Collections.HashObject ( new string [ ] { "pricetype" } , pricetype ) , onSuccess , null );
	}

		/// <summary>
		/// 检查是否存在
		/// </summary>
		/// <param name="pricetype">pricetype参数.</param>
	public IHashObject CheckVipPrice ( String pricetype )
	{
		// Counterpart that returns the IHashObject to the caller instead of passing it to a
		// handler.
		return base.Invoke<IHashObject>( "CheckVipPrice" , new Carpa.Collections.HashObject ( new string [ ] { "pricetype" } , pricetype ) );
	}

		/// <summary>
		/// VIP卡类型
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void VipCardInsertTypeInfo ( IHashObject obj , WebServiceSucceedEventHandler onSuccess )
	{
		// Uses the non-generic Invoke and handler, so the operation reports completion only, with
		// no typed result.
		base.Invoke( "VipCardInsertTypeInfo" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}



		/// <summary>
		/// 优惠条件删除数据
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void DeleteGridData ( IHashObject dbHelper , IHashObject obj , WebServiceSucceedEventHandler onSuccess )
	{
		// dbHelper travels as an ordinary IHashObject value under its own key beside obj. The
		// proxy does nothing with it except pass it on.
		base.Invoke( "DeleteGridData" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "obj" } , dbHelper , obj ) , onSuccess , null );
	}

		/// <param name="controlMode">controlMode参数.</param>
		/// <param name="vipCardTypesData">vipCardTypesData参数.</param>
		/// <param name="integrationData">integrationData参数.</param>
		/// <param name="discountList">discountList参数.</param>
		/// <param name="ptypeList">ptypeList参数.</param>
		/// <param name="CTSList">CTSList参数.</param>
		/// <param name="CZYHList">CZYHList参数.</param>
		/// <param name="rewardData">rewardData参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void ModifyData ( CardStatus controlMode , IHashObject vipCardTypesData , IHashObject integrationData , IList discountList , IList ptypeList , IList CTSList , IList CZYHList , IHashObject rewardData , WebServiceSucceedEventHandler onSuccess )
	{
		// Sends all eight values in one request. The key array and the value list must stay in
		// matching order. controlMode goes in as its CardStatus value alongside the hash objects
		// and lists.
		base.Invoke( "ModifyData" , new Carpa.Collections.HashObject ( new string [ ] { "controlMode" , "vipCardTypesData" , "integrationData" , "discountList" , "ptypeList" , "CTSList" , "CZYHList" , "rewardData" } , controlMode , vipCardTypesData , integrationData , discountList , ptypeList , CTSList , CZYHList , rewardData ) , onSuccess , null );
	}


		/// <summary>
		/// 检查商品被动式时价调价方案
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckPassiveUpdateRule ( String cardTypeID , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// The IList result is delivered to onSuccess. cardTypeID is a string here, unlike
		// GetCardTypeInfo, which takes an int.
		base.Invoke<IList>( "CheckPassiveUpdateRule" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) , onSuccess , null );
	}

		/// <summary>
		/// 检查商品被动式时价调价方案
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
	public IList CheckPassiveUpdateRule ( String cardTypeID )
	{
		// Returns the same IList directly to the caller.
		return base.Invoke<IList>( "CheckPassiveUpdateRule" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) );
	}

		/// <summary>
		/// 检查商品主动式时价调价方案
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckUpdateRule ( String cardTypeID , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// Same shape as CheckPassiveUpdateRule, but it calls the separate remote operation
		// "CheckUpdateRule".
		base.Invoke<IList>( "CheckUpdateRule" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) , onSuccess , null );
	}

		/// <summary>
		/// 检查商品主动式时价调价方案
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
	public IList CheckUpdateRule ( String cardTypeID )
	{
		// Direct-return counterpart of the callback overload above.
		return base.Invoke<IList>( "CheckUpdateRule" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) );
	}

		/// <summary>
		/// DbHelper：数据库连接，discountList：特价规则表，cardTypeName：类型名，传过了写入的方法，并对值不为空的字段赋值传入
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="discountList">discountList参数.</param>
		/// <param name="cardTypeName">cardTypeName参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void InsertDiscounts ( IHashObject dbHelper , IList discountList , String cardTypeName , WebServiceSucceedEventHandler onSuccess )
	{
		// The whole IList goes as one value under "discountList" in a single request, with
		// cardTypeName beside it.
		base.Invoke( "InsertDiscounts" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "discountList" , "cardTypeName" } , dbHelper , discountList , cardTypeName ) , onSuccess , null );
	}

		/// <summary>
		/// 类型指定金额优惠
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="ptypeList">ptypeList参数.</param>
		/// <param name="CardTypeName">CardTypeName参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void InsertPtype ( IHashObject dbHelper , IList ptypeList , String CardTypeName , WebServiceSucceedEventHandler onSuccess )
	{
		// The key here is "CardTypeName" with a capital C, while InsertDiscounts uses
		// "cardTypeName". Key strings are sent exactly as written, so changing their case changes
		// the key.
		base.Invoke( "InsertPtype" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "ptypeList" , "CardTypeName" } , dbHelper , ptypeList , CardTypeName ) , onSuccess , null );
	}


		/// <summary>
		/// 储值优惠
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="CZYHList">CZYHList参数.</param>
		/// <param name="CardTypeName">CardTypeName参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void InsertCZYH ( IHashObject dbHelper , IList CZYHList , String CardTypeName , WebServiceSucceedEventHandler onSuccess )
	{
		// Same three-key pattern as InsertPtype, with the list under "CZYHList".
		base.Invoke( "InsertCZYH" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "CZYHList" , "CardTypeName" } , dbHelper , CZYHList , CardTypeName ) , onSuccess , null );
	}


		/// <summary>
		/// 类型日期配送优惠
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="CTSList">CTSList参数.</param>
		/// <param name="CardTypeName">CardTypeName参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void InsertCTS ( IHashObject dbHelper , IList CTSList , String CardTypeName , WebServiceSucceedEventHandler onSuccess )
	{
		// Same pattern again, with the list under "CTSList".
		base.Invoke( "InsertCTS" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "CTSList" , "CardTypeName" } , dbHelper , CTSList , CardTypeName ) , onSuccess , null );
	}



		/// <summary>
		/// 保存积分
		/// </summary>
		/// <param name="dbHelper">dbHelper参数.</param>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void SaveIntegral ( IHashObject dbHelper , IHashObject obj , WebServiceSucceedEventHandler onSuccess )
	{
		// Completion-only call: dbHelper and obj are forwarded under their own names and no result
		// value comes back.
		base.Invoke( "SaveIntegral" , new Carpa.Collections.HashObject ( new string [ ] { "dbHelper" , "obj" } , dbHelper , obj ) , onSuccess , null );
	}



		/// <summary>
		/// 获取类型字段信息
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetCardTypeInfo ( int cardTypeID , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// cardTypeID is an int here and is sent as that number, not as a string.
		base.Invoke<IList>( "GetCardTypeInfo" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) , onSuccess , null );
	}

		/// <summary>
		/// 获取类型字段信息
		/// </summary>
		/// <param name="cardTypeID">cardTypeID参数.</param>
	public IList GetCardTypeInfo ( int cardTypeID )
	{
		// Direct-return overload, with the IList as the return value.
		return base.Invoke<IList>( "GetCardTypeInfo" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeID" } , cardTypeID ) );
	}



		/// <summary>
		/// 检查优惠设置是否有改变，有改变返回true
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="iList">iList参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckDisChanged ( IHashObject obj , IList iList , WebServiceSucceedEventHandler<Boolean> onSuccess )
	{
		// The Boolean result goes to onSuccess. There is no direct-return overload for this check.
		base.Invoke<Boolean>( "CheckDisChanged" , new Carpa.Collections.HashObject ( new string [ ] { "obj" , "iList" } , obj , iList ) , onSuccess , null );
	}


		
		/// <summary>
		/// 查询VIP卡类型
		/// </summary>
		/// <param name="cardTypeName">cardTypeName参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetVipCardTypeData ( String cardTypeName , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// Callback-only query: the IList result reaches onSuccess and the method itself returns
		// nothing.
		base.Invoke<IList>( "GetVipCardTypeData" , new Carpa.Collections.HashObject ( new string [ ] { "cardTypeName" } , cardTypeName ) , onSuccess , null );
	}


	}
}
