/*
 * Declares two proxies that add nothing beyond their constructors. Each only binds its base class
 * to the service path it passes: one for bills, and one for BarCodeScaleConfigService under the
 * RetailBill namespace.
 */
using System.Linq.Expressions;
using Carpa.Collections;

namespace CarpaServer.Bill.Proxy
{
    public class ProdCostDistributeBillPageServiceProxy: BaseBillServiceProxy
    {
        public ProdCostDistributeBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.ProdCostDistributeBillPageService.ajax")
        { }
    }
}

namespace CarpaServer.Bill.RetailBill.Proxy
{
    public class BarCodeScaleConfigServiceProxy : Carpa.Net.PageServiceProxy
    {
        public BarCodeScaleConfigServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.RetailBill.BarCodeScaleConfigService.ajax")
        { }
    }
}
