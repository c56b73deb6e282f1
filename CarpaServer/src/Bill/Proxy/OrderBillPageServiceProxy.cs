namespace CarpaServer.Bill.Proxy {
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// OrderBillPageService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class OrderBillPageServiceProxy : PageServiceProxy {

		/// <summary>
		/// 初始化 OrderBillPageServiceProxy 类的新实例
		/// </summary>
		public OrderBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.OrderBillPageService.ajax") {
		}
	}
}
