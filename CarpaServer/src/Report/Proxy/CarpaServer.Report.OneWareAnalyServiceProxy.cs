namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class OneWareAnalyServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public OneWareAnalyServiceProxy() : base("CarpaServer/CarpaServer.Report.OneWareAnalyService.ajax") {
        }

    }
}
