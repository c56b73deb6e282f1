/*
 * Client proxy for one service path. Each method wraps its arguments in a HashObject keyed by
 * parameter name and calls the inherited Invoke. Most methods are callback-only. LoadAtypeRelate
 * also has a form that returns its string directly, and UpdateVchCountNumber uses the non-generic
 * Invoke, so no result value reaches its handler.
 */
namespace CarpaServer.Report.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System;
    using System.Collections;

    public class FixedImpairmentServiceProxy : PageServiceProxy
    {
        public FixedImpairmentServiceProxy() : base("CarpaServer/CarpaServer.Report.FixedImpairmentService.ajax")
        {
        }

        public void GetAccountDetail(string dlyName, int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The names and values arrays are written inline, so "dlyName" pairs with dlyName and
            // "vchcode" with the int vchcode by position.
            base.Invoke<IList>("GetAccountDetail", new HashObject(new string[] { "dlyName", "vchcode" }, new object[] { dlyName, vchcode }), onSuccess, null);
        }

        public void LoadFixedAssets(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The caller-built parms map is nested as one value under the key "parms" rather than
            // merged into the outer map.
            base.Invoke<IList>("LoadFixedAssets", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
        }

        public void LoadAtypeRelate(string ftypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("LoadAtypeRelate", new HashObject(new string[] { "ftypeid" }, new object[] { ftypeid }), onSuccess, null);
        }

        public string LoadAtypeRelate(string ftypeid)
        {
            // Returning form of LoadAtypeRelate; it sends the same "ftypeid" map as the callback
            // form.
            return base.Invoke<string>("LoadAtypeRelate", new HashObject(new string[] { "ftypeid" }, new object[] { ftypeid }));
        }

        public void LoadFixedImpairment(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("LoadFixedImpairment", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
        }

        public void SaveFixedImpairment(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The reply is a single IHashObject, unlike the IList the load calls return.
            base.Invoke<IHashObject>("SaveFixedImpairment", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
        }

        public void UpdateVchCountNumber(int nVchcode, DateTime Date, string macaddress, bool updateVoucherComment, WebServiceSucceedEventHandler onSuccess)
        {
            string method = "UpdateVchCountNumber";
            // The key "Date" starts with a capital letter, matching the parameter name, while the
            // other three keys start lowercase. The DateTime is sent as a value, not as a
            // formatted string.
            string[] parametersName = new string[] { "nVchcode", "Date", "macaddress", "updateVoucherComment" };
            object[] parametersValue = new object[] { nVchcode, Date, macaddress, updateVoucherComment };
            base.Invoke(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }
    }
}
