namespace CarpaServer.WxPay.Proxy
{
    using Carpa.Net;

    /// <summary>
    /// This path names the CarpaServer.WxPay namespace, not AllaLia.Wx, so it must stay
    /// as written.
    /// </summary>
    public class WxPayServiceProxy : PageServiceProxy
    {
        public WxPayServiceProxy()
            : base("AllaLia/CarpaServer.WxPay.WxPayService.ajax")
        {
        }
    }
}
