namespace CarpaServer.Report.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// GetDTypeService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class GetDTypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {

		/// <summary>
		/// 初始化 GetDTypeServiceProxy 类的新实例
		/// </summary>
		public GetDTypeServiceProxy() : base("CarpaServer/CarpaServer.Report.GetDTypeService.ajax") {
		}
	}
}
