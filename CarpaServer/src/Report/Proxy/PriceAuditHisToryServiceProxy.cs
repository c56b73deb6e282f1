/*
 * Proxy that derives from ReportPageServiceProxy rather than PageServiceProxy and adds one remote
 * call, SelectSaveTmptab. The call sends a bool flag and reads an IList, and it comes in callback
 * and returning forms.
 */
namespace CarpaServer.Report.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using AllaLia.Report.Proxy;
    using System.Collections;

    public class PriceAuditHisToryServiceProxy : ReportPageServiceProxy
    {
        public PriceAuditHisToryServiceProxy() : base("CarpaServer/CarpaServer.Report.PriceAuditHisToryService.ajax")
        {
        }

        public void SelectSaveTmptab(bool isKtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The bool is boxed under the key "isKtype", and the IList result goes to onSuccess.
            base.Invoke<IList>("SelectSaveTmptab", new HashObject(new string[] { "isKtype" }, new object[] { isKtype }), onSuccess, null);
        }

        public IList SelectSaveTmptab(bool isKtype)
        {
            // Returning form that gives back the same IList directly.
            return base.Invoke<IList>("SelectSaveTmptab", new HashObject(new string[] { "isKtype" }, new object[] { isKtype }));
        }
    }
}
