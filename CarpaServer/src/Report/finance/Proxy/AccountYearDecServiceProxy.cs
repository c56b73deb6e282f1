namespace CarpaServer.Report.finance.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// AccountYearDecService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class AccountYearDecServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 AccountYearDecServiceProxy 类的新实例
		/// </summary>
		public AccountYearDecServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.AccountYearDecService.ajax") {
		}
	}
}
