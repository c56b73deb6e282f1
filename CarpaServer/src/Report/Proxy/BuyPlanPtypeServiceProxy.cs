/*
 * Extends the report proxy with calls for a default-warehouse lookup, creating a draft from a
 * parameter object plus a row list, checking a grid list, and incrementing a draft number. Only
 * GetVchDefaultBillKtype has a blocking overload. The other three deliver their outcome through
 * onSuccess.
 */
namespace CarpaServer.Report.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// BuyPlanPtypeService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class BuyPlanPtypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 BuyPlanPtypeServiceProxy 类的新实例
		/// </summary>
		public BuyPlanPtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.BuyPlanPtypeService.ajax") {
		}

		/// <summary>
		/// 获取仓库信息
		/// </summary>
		public void GetVchDefaultBillKtype(IHashObject obj, WebServiceSucceedEventHandler<string> onSuccess) {
			base.Invoke<string>("GetVchDefaultBillKtype", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 获取仓库信息
		/// </summary>
		public string GetVchDefaultBillKtype(IHashObject obj) {
			return base.Invoke<string>("GetVchDefaultBillKtype", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}

		/// <summary>
		/// 生成要货单草稿
		/// </summary>
		public void CreateDraft(IHashObject param, IList lists, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			// The key and value arrays are matched by position, "param" with param and "lists"
			// with lists. Reordering one array without the other would send each value under the
			// wrong key.
			base.Invoke<IHashObject>("CreateDraft", new HashObject(new string[] { "param", "lists" }, new object[] { param, lists }), onSuccess, null);
		}

		/// <summary>
		/// 校验明细表col
		/// </summary>
		public void IsPtypeGridEmpty(IList dt, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			// The list is sent under the key "dt", and an IHashObject comes back through
			// onSuccess.
			base.Invoke<IHashObject>("IsPtypeGridEmpty", new HashObject(new string[] { "dt" }, new object[] { dt }), onSuccess, null);
		}

		public void IncVchNumberDraft(int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess) {
			// The int vchtype is boxed into the object array next to macAddress. Because this uses
			// the non-generic Invoke, onSuccess gets no result value.
			base.Invoke("IncVchNumberDraft", new HashObject(new string[] { "vchtype", "macAddress" }, new object[] { vchtype, macAddress }), onSuccess, null);
		}
	}
}
