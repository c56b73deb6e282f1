/*
 * A ReportPageServiceProxy with no added methods, bound through its constructor to the
 * TGetDrawBarService path.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Report.BizUtil;
using AllaLia.Report.Proxy;
namespace CarpaServer.Report.Proxy
{
    public class TGetDrawBarServiceProxy : ReportPageServiceProxy
    {
        public TGetDrawBarServiceProxy() : base("CarpaServer/CarpaServer.Report.TGetDrawBarService.ajax") {}
    }
}
