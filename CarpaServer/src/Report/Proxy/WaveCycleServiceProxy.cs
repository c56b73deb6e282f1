/*
 * Holds no methods beyond what PageServiceProxy provides; it only fixes the service path to
 * WaveCycleService.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Report.BizUtil;
namespace CarpaServer.Report.Proxy
{
    public class WaveCycleServiceProxy : PageServiceProxy
    {
        public WaveCycleServiceProxy() : base("CarpaServer/CarpaServer.Report.WaveCycleService.ajax") {}
    }
}
