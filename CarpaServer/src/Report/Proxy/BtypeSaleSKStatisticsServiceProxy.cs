namespace CarpaServer.Report.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// BtypeSaleSKStatisticsService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class BtypeSaleSKStatisticsServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 BtypeSaleSKStatisticsServiceProxy 类的新实例
		/// </summary>
		public BtypeSaleSKStatisticsServiceProxy() : base("CarpaServer/CarpaServer.Report.BtypeSaleSKStatisticsService.ajax") {
		}
	}
}
