/*
 * Binds PageServiceProxy, not the report base, to the ModifyBillService path; no operations are
 * declared.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class ModifyBillServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		public ModifyBillServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ModifyBillService.ajax")
		{
		}
        
    }
}
