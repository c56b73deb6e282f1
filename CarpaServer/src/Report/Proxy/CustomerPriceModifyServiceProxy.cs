/*
 * Proxy that only binds its base class to the CustomerPriceModifyService path and adds no calls of
 * its own.
 */
using System.Linq.Expressions;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class CustomerPriceModifyServiceProxy : Carpa.Net.PageServiceProxy
    {
        public CustomerPriceModifyServiceProxy()
            : base("CarpaServer/CarpaServer.Report.CustomerPriceModifyService.ajax")
        { }
    }
}
