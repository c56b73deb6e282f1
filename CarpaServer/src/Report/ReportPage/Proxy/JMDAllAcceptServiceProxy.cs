/*
 * Client calls for an acceptance page: fetching rows as an IList, sending a list of rows, and
 * deleting by an Int32 vchcode. Each operation has a callback overload and an overload without a
 * handler. Both go through the inherited PageServiceProxy Invoke with their arguments in a keyed
 * HashObject.
 */
namespace CarpaServer.Report.ReportPage.Proxy{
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
	/// 订货验收单
	/// </summary>
	public class JMDAllAcceptServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public JMDAllAcceptServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.JMDAllAcceptService.ajax" )
		{
		}
		/// <summary>
		/// Query whose IList result is handed to onSuccess.
		/// </summary>
		public void GetAcceptData ( IHashObject param , WebServiceSucceedEventHandler<IList> onSuccess )
		{
			base.Invoke<IList>( "GetAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
		}


		/// <summary>
		/// Returns the IList directly instead.
		/// </summary>
		public IList GetAcceptData ( IHashObject param )
		{
			return base.Invoke<IList>( "GetAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) );
		}


		/// <summary>
		/// 备份要验收的数据
		/// </summary>
		/// <param name="lists">lists参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
		public void SetAcceptData ( IList lists , WebServiceSucceedEventHandler onSuccess )
		{
			// The whole IList is sent under "lists" in one request. The non-generic handler
			// reports completion without a result.
			base.Invoke( "SetAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "lists" } , lists ) , onSuccess , null );
		}


		/// <summary>
		/// 备份要验收的数据
		/// </summary>
		/// <param name="lists">lists参数.</param>
		public void SetAcceptData ( IList lists )
		{
			// No handler and no return value, so this method hands nothing back to the caller.
			base.Invoke( "SetAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "lists" } , lists ) );
		}



		/// <summary>
		/// 删除验收主表一张验收单下的所有记录
		/// </summary>
		/// <param name="vchcode">vchcode参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
		public void DeleteAcceptData ( Int32 vchcode , WebServiceSucceedEventHandler onSuccess )
		{
			// vchcode is sent as an Int32 under its own key, and completion is reported without a
			// result.
			base.Invoke( "DeleteAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "vchcode" } , vchcode ) , onSuccess , null );
		}


		/// <summary>
		/// 删除验收主表一张验收单下的所有记录
		/// </summary>
		/// <param name="vchcode">vchcode参数.</param>
		public void DeleteAcceptData ( Int32 vchcode )
		{
			base.Invoke( "DeleteAcceptData" , new Carpa.Collections.HashObject ( new string [ ] { "vchcode" } , vchcode ) );
		}

	}
}
