/*
 * Binds a page proxy to the BmTypeSelectorService ajax path, adding no calls of its own.
 */
namespace CarpaServer.Tc.Proxy
{
    public class BmTypeSelectorServiceProxy : Carpa.Net.PageServiceProxy
    {
        public BmTypeSelectorServiceProxy()
            : base("CarpaServer/CarpaServer.Tc.BmTypeSelectorService.ajax")
        {
        }
    }
}
