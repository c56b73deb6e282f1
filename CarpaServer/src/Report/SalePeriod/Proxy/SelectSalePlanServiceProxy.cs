/*
 * Points an inherited PageServiceProxy at the SelectSalePlanService ajax path and adds no
 * operations of its own.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.SalePeriod.Proxy
{
    public class SelectSalePlanServiceProxy:PageServiceProxy
    {
        public SelectSalePlanServiceProxy():base("CarpaServer/CarpaServer.Report.SalePeriod.SelectSalePlanService.ajax")
        {
        }
    }
}
