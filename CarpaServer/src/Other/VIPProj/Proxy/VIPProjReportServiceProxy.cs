namespace CarpaServer.Other.VIPProj.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// VIPProjReportService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class VIPProjReportServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 VIPProjReportServiceProxy 类的新实例
		/// </summary>
		public VIPProjReportServiceProxy() : base("CarpaServer/CarpaServer.Other.VIPProj.VIPProjReportService.ajax") {
		}
	}
}
