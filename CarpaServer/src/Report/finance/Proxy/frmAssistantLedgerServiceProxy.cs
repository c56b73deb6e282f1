/*
 * Extends the report proxy with one filter query, in callback and blocking forms. It sends the
 * caller's queryparms object under the key "queryparms" and yields an IList.
 */
namespace CarpaServer.Report.finance.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// frmAssistantLedgerService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class frmAssistantLedgerServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 frmAssistantLedgerServiceProxy 类的新实例
		/// </summary>
		public frmAssistantLedgerServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.frmAssistantLedgerService.ajax") {
		}

		public void GetFilterData(IHashObject queryparms, WebServiceSucceedEventHandler<IList> onSuccess) {
			base.Invoke<IList>("GetFilterData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }), onSuccess, null);
		}

		public IList GetFilterData(IHashObject queryparms) {
			// Whatever list Invoke yields, including an empty one, is returned as is with no
			// checks.
			return base.Invoke<IList>("GetFilterData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }));
		}
	}
}
