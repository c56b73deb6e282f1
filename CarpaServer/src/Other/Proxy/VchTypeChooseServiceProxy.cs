/*
 * Client proxy for one service path with three remote calls. Two of them fetch an IList, either
 * for an int form type or by sending a whole list to be filtered. The third sends a form type and
 * a type string and receives a bool. Every call is callback-only, so results reach the caller only
 * through onSuccess.
 */
namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class VchTypeChooseServiceProxy : PageServiceProxy
    {
        public VchTypeChooseServiceProxy() : base("CarpaServer/CarpaServer.Other.VchTypeChooseService.ajax")
        {
        }

        public void GetVchType(int formVchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // formVchtype is boxed as an int under the key "formVchtype".
            base.Invoke<IList>("GetVchType", new HashObject(new string[] { "formVchtype" }, new object[] { formVchtype }), onSuccess, null);
        }

        public void FilterVchType(IList list, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The whole list is sent under the key "list", and the filtered result is read back as
            // an IList.
            base.Invoke<IList>("FilterVchType", new HashObject(new string[] { "list" }, new object[] { list }), onSuccess, null);
        }

        public void UpdataVchType(int formVchtype, string vchType, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            string method = "UpdataVchType";
            // Keys and values are matched by index: formVchtype goes first and vchType second.
            string[] parametersName = new string[] { "formVchtype", "vchType" };
            object[] parametersValue = new object[] { formVchtype, vchType };
            base.Invoke<bool>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }
    }
}
