/*
 * Adds to the report proxy a check of whether the bill named by vchCode holds promotion goods,
 * plus delete and audit operations. Delete and audit send the caller's parms object under the key
 * "parms". The check has callback and blocking forms, while delete and audit are callback-only and
 * hand back an IHashObject.
 */
namespace CarpaServer.Report.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// QrySalePromotionManagementService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class QrySalePromotionManagementServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 QrySalePromotionManagementServiceProxy 类的新实例
		/// </summary>
		public QrySalePromotionManagementServiceProxy() : base("CarpaServer/CarpaServer.Report.QrySalePromotionManagementService.ajax") {
		}

		public void IsExistPromoPtypeInBill(string vchCode, WebServiceSucceedEventHandler<bool> onSuccess) {
			// The bool answer arrives through onSuccess. The blocking overload below sends the
			// identical request and returns the answer directly.
			base.Invoke<bool>("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }), onSuccess, null);
		}

		public bool IsExistPromoPtypeInBill(string vchCode) {
			return base.Invoke<bool>("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }));
		}

		public void DelQrySalePromotionManagement(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			// Delete and audit build the same payload and differ only in the operation string, so
			// that string alone decides which remote action runs on parms.
			base.Invoke<IHashObject>("DelQrySalePromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}

		public void AuditQrySalePromotionManagement(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			base.Invoke<IHashObject>("AuditQrySalePromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
	}
}
