namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class AuditConditionServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Binds the base page proxy to the AuditConditionService endpoint without adding any
        /// calls.
        /// </summary>
        public AuditConditionServiceProxy() : base("CarpaServer/CarpaServer.Other.AuditConditionService.ajax")
        {
        }
    }
}
