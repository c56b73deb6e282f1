/*
 * Proxy that derives from BaseReportPageServiceProxy and adds GetDataSource. GetDataSource nests
 * the caller's query map under one key and delivers the IList result through a callback.
 */
namespace CarpaServer.Report.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using AllaLia.Report.Proxy;
    using System.Collections;

    public class QueryLendBrrowServiceProxy : BaseReportPageServiceProxy
    {
        public QueryLendBrrowServiceProxy() : base("CarpaServer/CarpaServer.Report.QueryLendBrrowService.ajax")
        {
        }

        public void GetDataSource(IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // queryParams is passed as a single nested value, so its own keys are not lifted into
            // the outer map.
            base.Invoke<IList>("GetDataSource", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
        }
    }
}
