/*
 * Client-side calls for contact records. Each method puts its single argument under the key
 * "param" in a HashObject and passes it to the inherited report-page Invoke, together with the
 * remote operation name and the success handler. None of the four calls returns a value directly.
 * Results arrive only through onSuccess: an Int32 for add, update and delete, and an IList for the
 * query.
 */
namespace CarpaServer.Crm.Proxy{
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
	using AllaLia.Report.Proxy;
	/// <summary>
	/// 广播群发人员管理
	/// </summary>
	public class FrmLinkManagerServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public FrmLinkManagerServiceProxy()
			: base("CarpaServer/CarpaServer.Crm.FrmLinkManagerService.ajax" )
		{
		}
		/// <summary>
		/// 新增联系人
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void AddLinkManager ( IHashObject param , WebServiceSucceedEventHandler<Int32> onSuccess )
	{
		// The operation name string selects the remote call, not the C# method name, so renaming
		// the method does not change what is invoked.
		base.Invoke<Int32>( "AddLinkManager" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}


		
		/// <summary>
		/// 修改联系人
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void UpdateLinkManager ( IHashObject param , WebServiceSucceedEventHandler<Int32> onSuccess )
	{
		base.Invoke<Int32>( "UpdateLinkManager" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}


		
		/// <summary>
		/// 删除联系人
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void DeleteLinkManager ( IHashObject param , WebServiceSucceedEventHandler<Int32> onSuccess )
	{
		base.Invoke<Int32>( "DeleteLinkManager" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}


		
		/// <summary>
		/// 查询联系人
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void QueryLinkManager ( IHashObject param , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// Unlike the three write calls above, this one delivers its result to onSuccess as an
		// IList rather than an Int32.
		base.Invoke<IList>( "QueryLinkManager" , new Carpa.Collections.HashObject ( new string [ ] { "param" } , param ) , onSuccess , null );
	}

	}
}
