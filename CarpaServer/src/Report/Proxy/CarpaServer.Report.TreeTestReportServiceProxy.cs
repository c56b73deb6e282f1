namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class TreeTestReportServiceProxy : AllaLia.Report.Proxy.TreeReportPageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public TreeTestReportServiceProxy() : base("CarpaServer/CarpaServer.Report.TreeTestReportService.ajax") {
        }

    }
}
