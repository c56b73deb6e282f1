/*
 * Client proxy deriving from ReportPageServiceProxy. Each call wraps its arguments in a HashObject
 * keyed by parameter name and invokes a named remote method. Lookups such as SelectSaveTmptab,
 * LoadPriceAuditDetailData and SelectPriceType return an IList. GetAuditDlyState, CanAuditcancel
 * and ModifyOneData return an int. Those six calls have both a callback and a returning overload,
 * while ModifyOrAuditPriceAudit and QueryPriceAudit are callback-only.
 */
namespace CarpaServer.Report.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using AllaLia.Report.Proxy;
    using System.Collections;

    public class WaitForPriceAuditServiceProxy : ReportPageServiceProxy
    {
        public WaitForPriceAuditServiceProxy() : base("CarpaServer/CarpaServer.Report.WaitForPriceAuditService.ajax")
        {
        }

        public void SelectSaveTmptab(bool isKtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // This sends the same "isKtype" request as the call of the same name in
            // PriceAuditHisToryServiceProxy, but to this proxy's own service path.
            base.Invoke<IList>("SelectSaveTmptab", new HashObject(new string[] { "isKtype" }, new object[] { isKtype }), onSuccess, null);
        }

        public IList SelectSaveTmptab(bool isKtype)
        {
            return base.Invoke<IList>("SelectSaveTmptab", new HashObject(new string[] { "isKtype" }, new object[] { isKtype }));
        }

        public void LoadPriceAuditDetailData(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The param map is nested whole under the key "param".
            base.Invoke<IList>("LoadPriceAuditDetailData", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }

        public IList LoadPriceAuditDetailData(IHashObject param)
        {
            return base.Invoke<IList>("LoadPriceAuditDetailData", new HashObject(new string[] { "param" }, new object[] { param }));
        }

        public void GetAuditDlyState(string ptypeid, string ktypeid, string vchcode, string mode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            string method = "GetAuditDlyState";
            // All four values are strings, including vchcode and mode. The int reply comes back
            // through onSuccess.
            string[] parametersName = new string[] { "ptypeid", "ktypeid", "vchcode", "mode" };
            object[] parametersValue = new object[] { ptypeid, ktypeid, vchcode, mode };
            base.Invoke<int>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        /// <summary>
        /// Returning form of GetAuditDlyState; its arrays must be kept identical to the callback
        /// form's.
        /// </summary>
        public int GetAuditDlyState(string ptypeid, string ktypeid, string vchcode, string mode)
        {
            string method = "GetAuditDlyState";
            string[] parametersName = new string[] { "ptypeid", "ktypeid", "vchcode", "mode" };
            object[] parametersValue = new object[] { ptypeid, ktypeid, vchcode, mode };
            return base.Invoke<int>(method, new HashObject(parametersName, parametersValue));
        }

        public void CanAuditcancel(string vchcode, string mode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            string method = "CanAuditcancel";
            // The same vchcode and mode strings as in GetAuditDlyState are sent, without the two
            // id arguments.
            string[] parametersName = new string[] { "vchcode", "mode" };
            object[] parametersValue = new object[] { vchcode, mode };
            base.Invoke<int>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        public int CanAuditcancel(string vchcode, string mode)
        {
            string method = "CanAuditcancel";
            string[] parametersName = new string[] { "vchcode", "mode" };
            object[] parametersValue = new object[] { vchcode, mode };
            return base.Invoke<int>(method, new HashObject(parametersName, parametersValue));
        }

        public void SelectPriceType(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // No arguments are needed, so an empty HashObject is sent.
            base.Invoke<IList>("SelectPriceType", new HashObject(), onSuccess, null);
        }

        public IList SelectPriceType()
        {
            return base.Invoke<IList>("SelectPriceType", new HashObject());
        }

        public void ModifyOneData(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The obj map is sent under the key "obj", and an int reply is expected.
            base.Invoke<int>("ModifyOneData", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public int ModifyOneData(IHashObject obj)
        {
            return base.Invoke<int>("ModifyOneData", new HashObject(new string[] { "obj" }, new object[] { obj }));
        }

        public void ModifyOrAuditPriceAudit(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Uses the same "obj" key as ModifyOneData, but calls a different remote method and
            // has no returning overload.
            base.Invoke<int>("ModifyOrAuditPriceAudit", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void QueryPriceAudit(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Callback-only query whose IList result reaches the caller through onSuccess alone.
            base.Invoke<IList>("QueryPriceAudit", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }
    }
}
