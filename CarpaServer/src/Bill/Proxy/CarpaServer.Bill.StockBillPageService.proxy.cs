/*
 * Proxy for the stock bill page service. Unlike the page proxies beside it, it derives from
 * BaseBillServiceProxy, and it adds one call that fetches a bill number, offered in both callback
 * and returning form.
 */
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Bill.Proxy {
	public class StockBillPageServiceProxy : BaseBillServiceProxy {
	
		public StockBillPageServiceProxy () : base ("CarpaServer/CarpaServer.Bill.StockBillPageService.ajax") {}
		
		/// <summary>
		/// 获取单据单号
		/// </summary>
		public void GetBillNumber (int VchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess) {
			string method = "GetBillNumber";
			string[] names = new string[]{"VchType", "oldBillNumber", "macAddress"};
			// The three arguments are sent in the order VchType, oldBillNumber, macAddress, and
			// the int VchType is boxed into the object array.
			object[] inputs = new object[]{VchType, oldBillNumber, macAddress};
			Invoke<string>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 获取单据单号
		/// </summary>
		public string GetBillNumber (int VchType, string oldBillNumber, string macAddress) {
			string method = "GetBillNumber";
			string[] names = new string[]{"VchType", "oldBillNumber", "macAddress"};
			object[] inputs = new object[]{VchType, oldBillNumber, macAddress};
			return Invoke<string>(method, new HashObject(names, inputs));
		}
	}
}
