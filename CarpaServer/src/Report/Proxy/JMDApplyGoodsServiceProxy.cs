/*
 * Proxy for JMDApplyGoodsService, used for goods application bills. It loads bill data, reads
 * audit levels and audit setup, asks whether a bill may still be changed, edits detail rows,
 * stores a draft and audits the bill. Apart from LoadBasciInfoData, every call has a callback
 * overload and a direct overload that returns the value.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Base.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class JMDApplyGoodsServiceProxy : PageServiceProxy
	{
		public JMDApplyGoodsServiceProxy()
			: base("CarpaServer/CarpaServer.Report.JMDApplyGoodsService.ajax")
		{
		}

		public void LoadBasciInfoData(int vchcode,WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// This load exists only in callback form, so a caller that needs the list must receive
			// it through onSuccess.
			this.Invoke<IList>("LoadBasciInfoData", new HashObject(new string[] { "vchcode" }, vchcode), onSuccess, null);
		}

		#region 获取审核级别
		/// <summary>
		/// 获取审核级别
		/// </summary>
		public void GetAuditLevel(WebServiceSucceedEventHandler<int> onSuccess)
		{
			// No arguments are sent, so the level returned does not depend on anything passed from
			// here; GetEtypeAuditLevel below is the variant that takes an etypeid.
			this.Invoke<int>("GetAuditLevel", new HashObject(), onSuccess, null);
		}
		public int GetAuditLevel()
		{
			return this.Invoke<int>("GetAuditLevel", new HashObject());
		}
		#endregion

		#region 获取基础档案审核级别
		/// <summary>
		/// 获取基础档案审核级别
		/// </summary>
		public void GetEtypeAuditLevel(string etypeid, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke<int>("GetEtypeAuditLevel", new HashObject(new string[] { "etypeid" }, etypeid), onSuccess, null);
		}
		public int GetEtypeAuditLevel(string etypeid)
		{
			return this.Invoke<int>("GetEtypeAuditLevel", new HashObject(new string[] { "etypeid" }, etypeid));
		}
		#endregion

		#region 获取当前单据的审核配置为会签机制
		public void GetAudit(string mode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetAudit", new HashObject(new string[] { "mode" }, mode), onSuccess, null);
		}
		public IList GetAudit(string mode)
		{
			return this.Invoke<IList>("GetAudit", new HashObject(new string[] { "mode" }, mode));
		}
		#endregion

		/// <summary>
		/// 判断是不是被后续单据使用，就是修改单据能否改
		/// </summary>
		public void CanBillModefy(int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// The result is an IList rather than a bool.
			this.Invoke<IList>("CanBillModefy", new HashObject(new string[] { "vchcode" }, vchcode), onSuccess, null);
		}
		public IList CanBillModefy(int vchcode)
		{
			return this.Invoke<IList>("CanBillModefy", new HashObject(new string[] { "vchcode" }, vchcode));
		}

		#region 明细行操作
		#region 删除申请从表信息
		/// <summary>
		/// 删除申请从表信息
		/// </summary>
		public void DeleteApplyGoodsNdx(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// Both detail-row calls wrap the row data as one object under the key "obj" and report
			// an int back.
			this.Invoke<int>("DeleteApplyGoodsNdx", new HashObject(new string[] { "obj" }, obj), onSuccess, null);
		}
		public int DeleteApplyGoodsNdx(IHashObject obj)
		{
			return this.Invoke<int>("DeleteApplyGoodsNdx", new HashObject(new string[] { "obj" }, obj));
		}
		#endregion

		#region 更新明细行
		/// <summary>
		/// 更新明细行
		/// </summary>
		public void ModiyApplyGoods(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke<int>("ModiyApplyGoods", new HashObject(new string[] { "obj" }, obj), onSuccess, null);
		}
		public int ModiyApplyGoods(IHashObject obj)
		{
			return this.Invoke<int>("ModiyApplyGoods", new HashObject(new string[] { "obj" }, obj));
		}
		#endregion
		#endregion

		#region 单据操作
		#region 单据保存和修改

		#region 保存单据(暂存)
		/// <summary>
		/// 保存单据(暂存)
		/// </summary>
		public void InsertDraf(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The draft save takes the whole bill as one "obj" value and returns an int. The row,
			// draft and audit calls all share that key, so the method name string is what tells
			// them apart.
			this.Invoke<int>("InsertDraf", new HashObject(new string[] { "obj" }, obj), onSuccess, null);
		}
		public int InsertDraf(IHashObject obj)
		{
			return this.Invoke<int>("InsertDraf", new HashObject(new string[] { "obj" }, obj));
		}
		#endregion
		#endregion

		#region 单据审核
		/// <summary>
		/// 单据审核
		/// </summary>
		public void ApplyGoodsAudit(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// Auditing sends the same kind of "obj" wrapper as the draft save, and the int result
			// goes to onSuccess.
			this.Invoke<int>("ApplyGoodsAudit", new HashObject(new string[] { "obj" }, obj), onSuccess, null);
		}

		public int ApplyGoodsAudit(IHashObject obj)
		{
			return this.Invoke<int>("ApplyGoodsAudit", new HashObject(new string[] { "obj" }, obj));
		}
		#endregion
		#endregion


	}
}
