/*
 * Sends a flag, an etypeID and a begin and end date to the remote SavaData method, which reports
 * only completion to the handler.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Vch.BizUtil;
using CarpaServer.Vch.ReuseAll;
using CarpaServer.Base.BizUtil;
namespace CarpaServer.Vch.Proxy
{
    public class FoldBillSearchPhysicalServiceProxy : PageServiceProxy
    {
        public FoldBillSearchPhysicalServiceProxy() : base("CarpaServer/CarpaServer.Vch.FoldBillSearchPhysicalService.ajax") {}
        /// <summary>
        /// The dates go as strings without parsing, so their format is whatever the caller
        /// supplies.
        /// </summary>
        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("SavaData", new HashObject(new string[]{"isCheck", "etypeID", "beginDate", "endDate"}, isCheck, etypeID, beginDate, endDate), onSuccess);
        }
    }
}
