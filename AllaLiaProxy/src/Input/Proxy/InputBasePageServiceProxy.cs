/*
 * Forwards a save request, with date range and flag arguments, to the server page service's
 * SavaData method and reports completion through the given callback.
 */
using Carpa.Net;
using Carpa.Collections;

namespace AllaLia.Input.Proxy
{
    public class InputBasePageServiceProxy : PageServiceProxy
    {
        public InputBasePageServiceProxy() : base("AllaLia/AllaLia.Input.InputBasePageService.ajax") { }

        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, int isHandDate, int isnotauty, WebServiceSucceedEventHandler onSuccess)
        {
            // The key array and value array are listed in matching order.
            Invoke("SavaData", new HashObject(new string[] { "isCheck", "etypeID", "beginDate", "endDate", "isHandDate", "isnotauty" }, new object[] { isCheck, etypeID, beginDate, endDate, isHandDate, isnotauty }), onSuccess, null);
        }
    }
}
