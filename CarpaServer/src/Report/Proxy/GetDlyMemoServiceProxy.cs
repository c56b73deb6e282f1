/*
 * Proxy that only passes the GetDlyMemoService path to ReportPageServiceProxy and adds no members.
 */
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class GetDlyMemoServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GetDlyMemoServiceProxy()
            : base("CarpaServer/CarpaServer.Report.GetDlyMemoService.ajax")
        { }
    }
}
