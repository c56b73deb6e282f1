/*
 * Points the report page proxy base at the FrmMDRetailAnalyService ajax path and declares no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class FrmMDRetailAnalyServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public FrmMDRetailAnalyServiceProxy():base("CarpaServer/CarpaServer.Report.FrmMDRetailAnalyService.ajax")
        {
        }
    }
}
