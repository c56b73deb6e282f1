/*
 * Client calls for price-type settings on goods: two reads that return lists, one that returns a
 * string for a given rtypeid, and a save that sends a list of settings. Every operation comes as a
 * pair. One overload takes a success handler and returns nothing; the other returns the result
 * straight from the inherited PageServiceProxy Invoke. Arguments travel in a HashObject keyed by
 * parameter name.
 */
namespace CarpaServer.Report.Proxy{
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
	/// 定义商品价格类型
	/// </summary>
	public class FrmGoodsPriceDefSetServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public FrmGoodsPriceDefSetServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FrmGoodsPriceDefSetService.ajax" )
		{
		}
		/// <summary>
		/// 定义商品价格类型
		/// </summary>
		/// <param name="flag">flag参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetDefPriceType ( Int32 flag , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// The Int32 flag is sent under the key "flag", and the IList result is handed to
		// onSuccess.
		base.Invoke<IList>( "GetDefPriceType" , new Carpa.Collections.HashObject ( new string [ ] { "flag" } , flag ) , onSuccess , null );
	}

		/// <summary>
		/// 定义商品价格类型
		/// </summary>
		/// <param name="flag">flag参数.</param>
	public IList GetDefPriceType ( Int32 flag )
	{
		return base.Invoke<IList>( "GetDefPriceType" , new Carpa.Collections.HashObject ( new string [ ] { "flag" } , flag ) );
	}

		/// <summary>
		/// 获取优惠分类统计报表的创建人列表
		/// </summary>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetGSCreatorConfig ( WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// The HashObject is built with no keys, so the request carries no arguments.
		base.Invoke<IList>( "GetGSCreatorConfig" , new Carpa.Collections.HashObject (  ) , onSuccess , null );
	}

		/// <summary>
		/// 获取优惠分类统计报表的创建人列表
		/// </summary>
	public IList GetGSCreatorConfig (  )
	{
		// Same empty-argument request, with the IList returned directly.
		return base.Invoke<IList>( "GetGSCreatorConfig" , new Carpa.Collections.HashObject (  ) );
	}


		/// <summary>
		/// 获取商品的价格类型
		/// </summary>
		/// <param name="rtypeid">rtypeid参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetPriceType ( String rtypeid , WebServiceSucceedEventHandler<String> onSuccess )
	{
		// The result here is a single String rather than a list, delivered to onSuccess.
		base.Invoke<String>( "GetPriceType" , new Carpa.Collections.HashObject ( new string [ ] { "rtypeid" } , rtypeid ) , onSuccess , null );
	}

		/// <summary>
		/// 获取商品的价格类型
		/// </summary>
		/// <param name="rtypeid">rtypeid参数.</param>
	public String GetPriceType ( String rtypeid )
	{
		return base.Invoke<String>( "GetPriceType" , new Carpa.Collections.HashObject ( new string [ ] { "rtypeid" } , rtypeid ) );
	}
		/// <summary>
		/// 执行商品价格类型设置
		/// </summary>
		/// <param name="priceSetList">priceSetList参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void SavePriceSet ( IList priceSetList , WebServiceSucceedEventHandler onSuccess )
	{
		// Sends the whole list in one request. The non-generic handler signals completion without
		// a result.
		base.Invoke( "SavePriceSet" , new Carpa.Collections.HashObject ( new string [ ] { "priceSetList" } , priceSetList ) , onSuccess , null );
	}

		/// <summary>
		/// 执行商品价格类型设置
		/// </summary>
		/// <param name="priceSetList">priceSetList参数.</param>
	public void SavePriceSet ( IList priceSetList )
	{
		// Overload with no handler and no return value, so this method hands nothing back to the
		// caller.
		base.Invoke( "SavePriceSet" , new Carpa.Collections.HashObject ( new string [ ] { "priceSetList" } , priceSetList ) );
	}


	}
}
