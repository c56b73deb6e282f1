/*
 * Exposes a warning-list service through the inherited Invoke, with the operation name in a string
 * and the arguments wrapped in a HashObject. LoadKtype, ExistWarningcount and UpdateUnWarningList
 * each have both a callback and a blocking overload. All the GetWrn… queries, GetMinusStock and
 * GetVipValidDateLoadInfo take one IHashObject, are callback-only and deliver an IList to
 * onSuccess. The class keeps no state of its own, so calls can be made in any order.
 */
namespace CarpaServer.Other.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// WarningListService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class WarningListServiceProxy : PageServiceProxy {

		/// <summary>
		/// 初始化 WarningListServiceProxy 类的新实例
		/// </summary>
		public WarningListServiceProxy() : base("CarpaServer/CarpaServer.Other.WarningListService.ajax") {
		}

		/// <summary>
		/// 查询仓库表
		/// </summary>
		public void LoadKtype(WebServiceSucceedEventHandler<IList> onSuccess) {
			// A call with no arguments still sends an empty HashObject, so it has the same
			// argument shape as the calls that carry values.
			base.Invoke<IList>("LoadKtype", new HashObject(), onSuccess, null);
		}

		/// <summary>
		/// 查询仓库表
		/// </summary>
		public IList LoadKtype() {
			// The blocking overload uses the same operation string as the callback overload above,
			// so both reach one remote operation. It waits and returns the IList that Invoke
			// yields.
			return base.Invoke<IList>("LoadKtype", new HashObject());
		}

		/// <summary>
		/// 是否存在警告对象
		/// </summary>
		public void ExistWarningcount(WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("ExistWarningcount", new HashObject(), onSuccess, null);
		}

		/// <summary>
		/// 是否存在警告对象
		/// </summary>
		public IList ExistWarningcount() {
			// Despite the name, callers get an IList rather than a flag, so any existence test has
			// to be made on that list.
			return base.Invoke<IList>("ExistWarningcount", new HashObject());
		}

		/// <summary>
		/// 成功报表（数量）
		/// </summary>
		public void GetWrnGoodsData(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			// The caller's IHashObject is nested whole under the key "obj", not merged into the
			// payload. Every query below and UpdateUnWarningList wrap their argument the same way.
			base.Invoke<IList>("GetWrnGoodsData", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// bzq7日预警
		/// </summary>
		public void GetWrnBZQData(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnBZQData", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 应收账款->客户对象
		/// </summary>
		public void GetWrnVchArtotal(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnVchArtotal", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 应付账款->供应商对象
		/// </summary>
		public void GetWrnVchAptotal(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnVchAptotal", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 应收、应付对象
		/// </summary>
		public void GetWrnArAp(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnArAp", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 预警通知 -> 预定过期通知
		/// </summary>
		public void GetWrnOrderAlarm(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnOrderAlarm", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 负库存查询
		/// </summary>
		public void GetMinusStock(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetMinusStock", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// VIP生日预警
		/// </summary>
		public void GetWrnVIPBirthAlarm(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetWrnVIPBirthAlarm", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// VIP有效期限警示
		/// </summary>
		public void GetVipValidDateLoadInfo(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetVipValidDateLoadInfo", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 更新不警示记录
		/// </summary>
		public void UpdateUnWarningList(IHashObject obj, WebServiceSucceedEventHandler onSuccess) {
			// Uses the non-generic Invoke and handler, so onSuccess is signalled with no typed
			// result.
			base.Invoke("UpdateUnWarningList", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// 更新不警示记录
		/// </summary>
		public void UpdateUnWarningList(IHashObject obj) {
			// The blocking form returns nothing and only waits for the remote update.
			base.Invoke("UpdateUnWarningList", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
	}
}
