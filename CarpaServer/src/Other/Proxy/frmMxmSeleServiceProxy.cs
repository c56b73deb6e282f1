namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class frmMxmSeleServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Binds the base page proxy to the frmMxmSeleService endpoint without adding any calls.
        /// </summary>
        public frmMxmSeleServiceProxy() : base("CarpaServer/CarpaServer.Other.frmMxmSeleService.ajax")
        {
        }
    }
}
