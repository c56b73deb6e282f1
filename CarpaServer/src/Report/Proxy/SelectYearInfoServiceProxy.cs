/*
 * Adds no calls of its own; the constructor only points the inherited PageServiceProxy at the
 * SelectYearInfoService path.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.ReuseAll;
using CarpaServer.Report.BizUtil;
namespace CarpaServer.Report.Proxy
{
    public class SelectYearInfoServiceProxy : PageServiceProxy
    {
        public SelectYearInfoServiceProxy() : base("CarpaServer/CarpaServer.Report.SelectYearInfoService.ajax") {}
    }
}
