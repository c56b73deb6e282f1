/*
 * Binds a page proxy to the AccountFtypeDayReportCondService ajax path and declares no calls of
 * its own.
 */
namespace CarpaServer.Report.finance.Proxy
{
    public class AccountFtypeDayReportCondServiceProxy : Carpa.Net.PageServiceProxy
    {
        public AccountFtypeDayReportCondServiceProxy()
            : base("CarpaServer/CarpaServer.Report.finance.AccountFtypeDayReportCondService.ajax")
        {
        }
    }
}
