/*
 * Points the report page proxy base at the SalePlanFinishQueryService ajax path and declares no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.SalePeriod.Proxy
{
    public class SalePlanFinishQueryServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public SalePlanFinishQueryServiceProxy():base("CarpaServer/CarpaServer.Report.SalePeriod.SalePlanFinishQueryService.ajax")
        {
        }
    }
}
