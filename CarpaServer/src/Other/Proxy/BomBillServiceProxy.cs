/*
 * Proxy for the BOM bill service, turning each method into a remote call named by a string and
 * carrying its arguments in a HashObject. The three tree reads return lists, IsDeleteBOM returns a
 * bool, OrderBomBillType and EditBomBill return an int, and UpdateLeveal returns nothing. Several
 * calls come in both a callback form and a direct form that returns the value.
 */
using System.Collections.Generic;
using Carpa.Collections;
using CarpaServer.Report;
using System.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	/// <summary>
	/// BomBill_Service 的摘要说明
	/// </summary>
	public class BomBillServiceProxy : PageServiceProxy
	{
		public BomBillServiceProxy()
			: base("CarpaServer/CarpaServer.Other.BomBillService.ajax")
		{

		}

		public void GetBomTreeDataSource(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Sends an empty HashObject, so no arguments reach the server.
			this.Invoke<IList>("GetBomTreeDataSource", new HashObject(), onSuccess, null);
		}

		public void GetBomPtypeTreeData(int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetBomPtypeTreeData", new HashObject(new string[] { "vchcode" }, vchcode), onSuccess, null);
		}

		public IList GetBomPtypeTreeData(int vchcode)
		{
			return this.Invoke<IList>("GetBomPtypeTreeData", new HashObject(new string[] { "vchcode" }, vchcode));
		}

		public void GetBomPtypeChildTree(string ptypeid, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetBomPtypeChildTree", new HashObject(new string[] { "ptypeid" }, ptypeid), onSuccess, null);
		}

		public IList GetBomPtypeChildTree(string ptypeid)
		{
			return this.Invoke<IList>("GetBomPtypeChildTree", new HashObject(new string[] { "ptypeid" }, ptypeid));
		}

		#region 调整类别排序号
		public void OrderBomBillType(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke<int>("OrderBomBillType", new HashObject(new string[] { "parms" }, parms), onSuccess, null);
		}
		#endregion

		#region 更新BOM类别级别
		public void UpdateLeveal(string bmtypeid, int leveal, WebServiceSucceedEventHandler onSuccess)
		{
			// Untyped Invoke with a non-generic handler: onSuccess carries no value, and the keys
			// "bmtypeid" and "leveal" are sent as spelled here.
			this.Invoke("UpdateLeveal", new HashObject(new string[] { "bmtypeid", "leveal" }, bmtypeid, leveal), onSuccess, null);
		}

		public void UpdateLeveal(string bmtypeid, int leveal)
		{
			this.Invoke("UpdateLeveal", new HashObject(new string[] { "bmtypeid", "leveal" }, bmtypeid, leveal));
		}
		#endregion

		#region  删除BOM模型

		/// <summary>
		/// 该BOM操作或引用不能删除
		/// </summary>
		public void IsDeleteBOM(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The bool comes straight from the remote IsDeleteBOM; this proxy attaches no meaning
			// of its own to true or false.
			this.Invoke<bool>("IsDeleteBOM", new HashObject(new string[] { "vchcode" }, vchcode), onSuccess, null);
		}

		public bool IsDeleteBOM(int vchcode)
		{
			return this.Invoke<bool>("IsDeleteBOM", new HashObject(new string[] { "vchcode" }, vchcode));
		}

		#endregion

		#region 保存BOM模型
		public void EditBomBill(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The whole BOM model travels as one parms object, and the int result is handed to
			// onSuccess unchanged.
			this.Invoke<int>("EditBomBill", new HashObject(new string[] { "parms" }, parms), onSuccess, null);
		}
		#endregion
	}
}
