/*
 * Client calls that fetch remarks. GetComment returns a String and GetComment1 an IHashObject,
 * each from a single param hash sent under the key "param". Both come as a callback overload and a
 * direct-return overload, each calling the inherited PageServiceProxy Invoke.
 */
namespace CarpaServer.Report.ReportPage.Proxy{
	using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
	
	using Carpa.Net;
	using Carpa.Collections;
	using DorneLix.Proxy;
	using Carpa.Resource;
	using CarpaServer.Menu.Proxy;
	/// <summary>
	/// 商品商品类型查询
	/// </summary>
	public class GoodsPtypeQueryServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public GoodsPtypeQueryServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.GoodsPtypeQueryService.ajax" )
		{
		}
		/// <summary>
		/// 获取备注
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetComment ( IHashObject param , WebServiceSucceedEventHandler<String> onSuccess )
	{
		// The String result is handed to onSuccess, and this overload returns nothing itself.
		base.Invoke<String>( "GetComment" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}

		/// <summary>
		/// 获取备注
		/// </summary>
		/// <param name="param">param参数.</param>
	public String GetComment ( IHashObject param )
	{
		return base.Invoke<String>( "GetComment" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) );
	}


		/// <summary>
		/// 获取备注
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetComment1 ( IHashObject param , WebServiceSucceedEventHandler<IHashObject> onSuccess )
	{
		// Same input as GetComment, but a distinct remote operation that yields an IHashObject
		// instead of a String.
		base.Invoke<IHashObject>( "GetComment1" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}

		/// <summary>
		/// 获取备注
		/// </summary>
		/// <param name="param">param参数.</param>
	public IHashObject GetComment1 ( IHashObject param )
	{
		// Direct-return overload, with the IHashObject as the return value.
		return base.Invoke<IHashObject>( "GetComment1" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) );
	}
	}
}
