/*
 * Points an inherited PageServiceProxy at the TLimitSetUpFrmService ajax path and adds no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class TLimitSetUpFrmServiceProxy:PageServiceProxy
    {
        public TLimitSetUpFrmServiceProxy():base("CarpaServer/CarpaServer.Report.ReportPage.TLimitSetUpFrmService.ajax")
        {
        }
    }
}
