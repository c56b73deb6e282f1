/*
 * Client calls for stock-warning pages: sending grid data to two operations, checking a value that
 * comes back as a string, listing warnings, inserting a warning record and reading a warning
 * parameter. Each operation has two overloads that share the same operation name and key list. One
 * passes the result to onSuccess; the other returns it directly from the inherited
 * ReportPageServiceProxy Invoke. Arguments are packed into a HashObject whose key strings are
 * listed in the same order as the values after them.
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
	using AllaLia.Report.Proxy;
	/// <summary>
	/// 库存预警
	/// </summary>
	public class FrmWarnConfigServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		/// <summary>
		/// 代理构造函数
		/// </summary>
		public FrmWarnConfigServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FrmWarnConfigService.ajax" )
		{
		}
		/// <summary>
		/// 全部送货
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="discountCreatorConfig">discountCreatorConfig参数.</param>
		/// <param name="gridData">gridData参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
		public void ModifyData ( IHashObject param , String discountCreatorConfig , IList gridData , WebServiceSucceedEventHandler<IHashObject> onSuccess )
		{
			// Sends three values: the param hash, the discountCreatorConfig string and the grid
			// rows as an IList. The IHashObject result is handed to onSuccess.
			base.Invoke<IHashObject>( "ModifyData" , new Carpa.Collections.HashObject ( new string [ ] { "param" , "discountCreatorConfig" , "gridData" } , param , discountCreatorConfig , gridData ) , onSuccess , null );
		}

		/// <summary>
		/// 全部送货
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="discountCreatorConfig">discountCreatorConfig参数.</param>
		/// <param name="gridData">gridData参数.</param>
		public IHashObject ModifyData ( IHashObject param , String discountCreatorConfig , IList gridData )
		{
			// Same three-key request, with the IHashObject returned to the caller.
			return base.Invoke<IHashObject>( "ModifyData" , new Carpa.Collections.HashObject ( new string [ ] { "param" , "discountCreatorConfig" , "gridData" } , param , discountCreatorConfig , gridData ) );
		}

		/// <summary>
		/// 生成库存计划单
		/// </summary>
		/// <param name="param">param参数.</param>
		/// <param name="discountCreatorConfig">discountCreatorConfig参数.</param>
		/// <param name="gridData">gridData参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
		public void BountBuild ( IHashObject param , String discountCreatorConfig , IList gridData , WebServiceSucceedEventHandler onSuccess )
		{
			// Same three arguments as ModifyData, but it calls a different remote operation,
			// "BountBuild", and uses the non-generic handler, so no typed result comes back.
			base.Invoke( "BountBuild" , new Carpa.Collections.HashObject ( new string [ ] { "param" , "discountCreatorConfig" , "gridData" } , param , discountCreatorConfig , gridData ) , onSuccess , null );
		}

	/// <summary>
	/// 生成库存计划单
	/// </summary>
	/// <param name="param">param参数.</param>
	/// <param name="discountCreatorConfig">discountCreatorConfig参数.</param>
	/// <param name="gridData">gridData参数.</param>
	public void BountBuild ( IHashObject param , String discountCreatorConfig , IList gridData )
	{
		// Overload with neither a handler nor a return value, so nothing from the remote side is
		// handed to the caller.
		base.Invoke( "BountBuild" , new Carpa.Collections.HashObject ( new string [ ] { "param" , "discountCreatorConfig" , "gridData" } , param , discountCreatorConfig , gridData ) );
	}

		
		/// <summary>
		/// 判断商品的作业类型是否订货
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void CheckKtype ( IHashObject obj , WebServiceSucceedEventHandler<String> onSuccess )
	{
		// The result is a String passed to onSuccess.
		base.Invoke<String>( "CheckKtype" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}

		/// <summary>
		/// 判断商品的作业类型是否订货
		/// </summary>
		/// <param name="obj">obj参数.</param>
	public String CheckKtype ( IHashObject obj )
	{
		// Returns that String directly.
		return base.Invoke<String>( "CheckKtype" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) );
	}

		/// <summary>
		/// 查询库存预警
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetKuCunWarningList ( IHashObject obj , WebServiceSucceedEventHandler<IList> onSuccess )
	{
		// The IList result is handed to onSuccess.
		base.Invoke<IList>( "GetKuCunWarningList" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}

		/// <summary>
		/// 查询库存预警
		/// </summary>
		/// <param name="obj">obj参数.</param>
	public IList GetKuCunWarningList ( IHashObject obj )
	{
		// Direct-return overload of the list query.
		return base.Invoke<IList>( "GetKuCunWarningList" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) );
	}

		
		/// <summary>
		/// 插入库存预警表
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void InsertWarn ( IHashObject obj , WebServiceSucceedEventHandler<Int32> onSuccess )
	{
		// The result is an Int32 passed to onSuccess. What the number means is decided by the
		// remote operation, not by this proxy.
		base.Invoke<Int32>( "InsertWarn" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}

		/// <summary>
		/// 插入库存预警表
		/// </summary>
		/// <param name="obj">obj参数.</param>
	public Int32 InsertWarn ( IHashObject obj )
	{
		// Returns the same Int32 directly to the caller.
		return base.Invoke<Int32>( "InsertWarn" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) );
	}

		/// <summary>
		/// 查询库存预警参数
		/// </summary>
		/// <param name="obj">obj参数.</param>
		/// <param name="onSuccess">调用成功返回事件句柄.</param>
	public void GetParamStockWarningProc ( IHashObject obj , WebServiceSucceedEventHandler<Int32> onSuccess )
	{
		// Like InsertWarn, this sends obj under the key "obj" and receives an Int32 through
		// onSuccess.
		base.Invoke<Int32>( "GetParamStockWarningProc" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) , onSuccess , null );
	}

		/// <summary>
		/// 查询库存预警参数
		/// </summary>
		/// <param name="obj">obj参数.</param>
	public Int32 GetParamStockWarningProc ( IHashObject obj )
	{
		// Direct-return overload of the parameter read.
		return base.Invoke<Int32>( "GetParamStockWarningProc" , new Carpa.Collections.HashObject ( new string [ ] { "obj" } , obj ) );
	}
	}
}
