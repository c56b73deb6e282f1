/*
 * Drives month-end work on the remote service: closing a month, reopening from a date string,
 * reading a period number and marking initialisation as over. Each operation has a callback and a
 * blocking overload that share one operation string. The class derives from the plain page proxy
 * rather than the report proxy.
 */
namespace CarpaServer.Report.ReportPage.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// AcMonthEndService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class AcMonthEndServiceProxy : PageServiceProxy {

		/// <summary>
		/// 初始化 AcMonthEndServiceProxy 类的新实例
		/// </summary>
		public AcMonthEndServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.AcMonthEndService.ajax") {
		}

		public void AcMonthClose(WebServiceSucceedEventHandler<int> onSuccess) {
			base.Invoke<int>("AcMonthClose", new HashObject(), onSuccess, null);
		}

		public int AcMonthClose() {
			return base.Invoke<int>("AcMonthClose", new HashObject());
		}

		public void AcUnMonthClose(string sdate, WebServiceSucceedEventHandler<int> onSuccess) {
			// sdate is sent as a raw string with no parsing here, so its format is whatever the
			// remote side accepts.
			base.Invoke<int>("AcUnMonthClose", new HashObject(new string[] { "sdate" }, new object[] { sdate }), onSuccess, null);
		}

		public int AcUnMonthClose(string sdate) {
			return base.Invoke<int>("AcUnMonthClose", new HashObject(new string[] { "sdate" }, new object[] { sdate }));
		}

		public void GetPeriodNum(WebServiceSucceedEventHandler<int> onSuccess) {
			base.Invoke<int>("GetPeriodNum", new HashObject(), onSuccess, null);
		}

		public int GetPeriodNum() {
			// The blocking form returns the int from Invoke unchanged.
			return base.Invoke<int>("GetPeriodNum", new HashObject());
		}

		public void SetInitOver(WebServiceSucceedEventHandler onSuccess) {
			// The non-generic Invoke signals completion without a value.
			base.Invoke("SetInitOver", new HashObject(), onSuccess, null);
		}

		public void SetInitOver() {
			base.Invoke("SetInitOver", new HashObject());
		}
	}
}
