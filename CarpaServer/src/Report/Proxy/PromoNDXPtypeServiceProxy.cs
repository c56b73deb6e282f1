/*
 * Points the report page proxy base at the PromoNDXPtypeService ajax path and declares no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class PromoNDXPtypeServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public PromoNDXPtypeServiceProxy():base("CarpaServer/CarpaServer.Report.PromoNDXPtypeService.ajax")
        {
        }
    }
}
