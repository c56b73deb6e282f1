/*
 * Client calls that run checks on goods for a settings page. Each sends its arguments as a keyed
 * HashObject through the inherited PageServiceProxy Invoke. The two checks that take cmode and
 * typeid come in pairs: one overload hands the Boolean to onSuccess and returns nothing, and the
 * other returns the Boolean from Invoke to its caller. CheckMsg exists only in the callback form.
 */
namespace CarpaServer.Other.Proxy{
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
	/// 商品备用码设置
	/// </summary>
	public class GoodsMultiCodeSetServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public GoodsMultiCodeSetServiceProxy()
			: base("CarpaServer/CarpaServer.Other.GoodsMultiCodeSetService.ajax" )
		{
		}
		/// <summary>
		/// 检查商品被动时价调价方案是否存在
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckMsg ( IHashObject obj , WebServiceSucceedEventHandler<Boolean> onSuccess )
	{
		base.Invoke<Boolean>( "CheckMsg" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}


		/// <summary>
		/// 判断商品是否有效
		/// </summary>
		/// <param name="cmode">cmode参数.</param>
		/// <param name="typeid">typeid参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void Ischeckdel ( String cmode , String typeid , WebServiceSucceedEventHandler<Boolean> onSuccess )
	{
		// The key array lists "cmode" then "typeid" in the same order as the values that follow. A
		// new parameter has to be added at the same position in both.
		base.Invoke<Boolean>( "Ischeckdel" , new Carpa.Collections.HashObject ( new string [ ] { "cmode" , "typeid" } , cmode , typeid ) , onSuccess , null );
	}

		/// <summary>
		/// 判断商品是否有效
		/// </summary>
		/// <param name="cmode">cmode参数.</param>
		/// <param name="typeid">typeid参数.</param>
	public Boolean Ischeckdel ( String cmode , String typeid )
	{
		// Same remote call as the overload above, but the Boolean comes back as this method's
		// return value, so the caller gets it without a handler.
		return base.Invoke<Boolean>( "Ischeckdel" , new Carpa.Collections.HashObject ( new string [ ] { "cmode" , "typeid" } , cmode , typeid ) );
	}


		/// <summary>
		/// 判断该商品是否有子商品
		/// </summary>
		/// <param name="cmode">cmode参数.</param>
		/// <param name="typeid">typeid参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void Ischeckcalss ( String cmode , String typeid , WebServiceSucceedEventHandler<Boolean> onSuccess )
	{
		base.Invoke<Boolean>( "Ischeckcalss" , new Carpa.Collections.HashObject ( new string [ ] { "cmode" , "typeid" } , cmode , typeid ) , onSuccess , null );
	}

		/// <summary>
		/// 判断该商品是否有子商品
		/// </summary>
		/// <param name="cmode">cmode参数.</param>
		/// <param name="typeid">typeid参数.</param>
	public Boolean Ischeckcalss ( String cmode , String typeid )
	{
		return base.Invoke<Boolean>( "Ischeckcalss" , new Carpa.Collections.HashObject ( new string [ ] { "cmode" , "typeid" } , cmode , typeid ) );
	}

	}
}
