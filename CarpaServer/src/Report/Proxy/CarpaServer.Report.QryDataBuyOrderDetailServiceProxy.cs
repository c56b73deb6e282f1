namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class QryDataBuyOrderDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public QryDataBuyOrderDetailServiceProxy() : base("CarpaServer/CarpaServer.Report.QryDataBuyOrderDetailService.ajax") {
        }

    }
}
