/*
 * Binds a page proxy to the ShopSelctorService ajax path with no calls of its own.
 */
namespace CarpaServer.Tc.Proxy
{
    public class ShopSelctorServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ShopSelctorServiceProxy()
            : base("CarpaServer/CarpaServer.Tc.ShopSelctorService.ajax")
        {
        }
    }
}
