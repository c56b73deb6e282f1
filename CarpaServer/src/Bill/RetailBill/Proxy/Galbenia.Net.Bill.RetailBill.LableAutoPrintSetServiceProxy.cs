/*
 * Client methods for an endpoint that loads and saves settings. Each method wraps its arguments in
 * a HashObject and passes them to the inherited Invoke; there are only callback forms.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Bill.RetailBill.Proxy
{
	/// <summary>
	/// Inherits all call handling from PageServiceProxy and adds three operations.
	/// </summary>
	public class LableAutoPrintSetServiceProxy : PageServiceProxy
	{
public LableAutoPrintSetServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.LableAutoPrintSetService.ajax") { }
		public void GetLableAutoPrintPtype(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetLableAutoPrintPtype", new HashObject(), onSuccess, null);
		}
		/// <summary>
		/// The caller's list is sent whole as one value under "tcPtypeList".
		/// </summary>
		public void GetSelectedPtypeList(IList tcPtypeList, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetSelectedPtypeList", new HashObject(new string[] { "tcPtypeList" }, new object[] { tcPtypeList }), onSuccess, null);
		}
		/// <summary>
		/// Sends the grid rows under "gridList"; the handler receives an int.
		/// </summary>
		public void SaveSettings(IList gridList, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("SaveSettings", new HashObject(new string[] { "gridList" }, new object[] { gridList }), onSuccess, null);
		}
	}
}
