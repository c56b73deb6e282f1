/*
 * Proxy fixed to the ACcountCQARAPYQSet page endpoint; its behaviour comes from PageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class ACcountCQARAPYQSetServiceProxy : PageServiceProxy
    {
        public ACcountCQARAPYQSetServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ReportPage.ACcountCQARAPYQSetService.ajax")
        {
        }
    }
}
