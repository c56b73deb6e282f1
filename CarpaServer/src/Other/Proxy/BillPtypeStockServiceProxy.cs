/*
 * Proxy bound to the BillPtypeStockService endpoint path. It declares no methods of its own, so
 * callers get only what PageServiceProxy provides.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Other.Proxy
{
	public class BillPtypeStockServiceProxy: Carpa.Net.PageServiceProxy
	{
		public BillPtypeStockServiceProxy(): base("CarpaServer/CarpaServer.Other.BillPtypeStockService.ajax"){}

	}
}
