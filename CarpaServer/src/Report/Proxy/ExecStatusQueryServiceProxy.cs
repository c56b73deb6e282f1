/*
 * Adds one call to the report proxy base. It sends a string and an int under tmpt and vchcode to
 * GetInitialAmount, and the result reaches the callback as a double.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class ExecStatusQueryServiceProxy : ReportPageServiceProxy
	{
		public ExecStatusQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.ExecStatusQueryService.ajax") 
		{
		}

		public void GetInitialAmount(
			string tmpt, 
			int vchcode, 
			WebServiceSucceedEventHandler<double> onSuccess
		) 
		{
			Invoke<double>("GetInitialAmount", 
				new HashObject(new string[]{"tmpt","vchcode"}, new object[]{tmpt,vchcode}), 
				onSuccess, null);
		}
	}
}
