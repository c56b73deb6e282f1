namespace CarpaServer.Report.finance.Proxy
{
    public class AccountFtypeDayReportServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public AccountFtypeDayReportServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.AccountFtypeDayReportService.ajax")
        {
        }
    }
}
