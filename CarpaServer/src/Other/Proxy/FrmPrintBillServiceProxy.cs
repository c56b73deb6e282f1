/*
 * Sends the grid's rows as one list under the key "gridData" to a remote save and hands the int
 * result to the callback.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	public class FrmPrintBillServiceProxy : PageServiceProxy
	{
		public FrmPrintBillServiceProxy() : base("CarpaServer/CarpaServer.Other.FrmPrintBillService.ajax") 
		{
		}

		public void SavePrintBillSet(
			IList gridData, 
			WebServiceSucceedEventHandler<int> onSuccess
		) 
		{
			Invoke<int>("SavePrintBillSet", 
				new HashObject(new string[]{"gridData"}, new object[]{gridData}), 
				onSuccess, null);
		}
	}
}
