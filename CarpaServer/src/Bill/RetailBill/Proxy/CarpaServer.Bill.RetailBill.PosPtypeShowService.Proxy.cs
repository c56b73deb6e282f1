/*
 * Binds the PosPtypeShowService .ajax path to a proxy that declares no web methods of its own.
 */
namespace CarpaServer.Bill.RetailBill.Proxy
{
	public class PosPtypeShowServiceProxy : Carpa.Net.PageServiceProxy
	{
		public PosPtypeShowServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.PosPtypeShowService.ajax")
		{
		}
	}
}
