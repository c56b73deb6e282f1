/*
 * Proxy for PtypeEditInputPhysicalService offering GetInitQtyTotal and GetKWStr, each in two
 * forms. One form passes the result to an onSuccess handler, and the other returns Invoke's result
 * to the caller. Both forms of a call build the same HashObject.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Init.Proxy
{
    public class PtypeEditInputPhysicalServiceProxy : PageServiceProxy
    {
        public PtypeEditInputPhysicalServiceProxy() : base("CarpaServer/CarpaServer.Init.PtypeEditInputPhysicalService.ajax")
        { }

        /// <summary>
        /// The keys here are pTypeID and kTypeID, while GetKWStr uses ptypeId and ktypeId. Each key
        /// is sent exactly as spelled.
        /// </summary>
        public void GetInitQtyTotal(string pTypeID, string kTypeID, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("GetInitQtyTotal", new HashObject(new string[] { "pTypeID", "kTypeID" }, new object[] { pTypeID, kTypeID }), onSuccess, null);
        }
        public IHashObject GetInitQtyTotal(string pTypeID, string kTypeID)
        {
            return Invoke<IHashObject>("GetInitQtyTotal", new HashObject(new string[] { "pTypeID", "kTypeID" }, new object[] { pTypeID, kTypeID }));
        }

        public void GetKWStr(string ptypeId, string ktypeId, string sTab, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // sTab is forwarded unchanged as the third named argument, after ptypeId and ktypeId
            // in the same order as the values.
            Invoke<string>("GetKWStr", new HashObject(new string[] { "ptypeId", "ktypeId", "sTab" }, new object[] { ptypeId, ktypeId, sTab }), onSuccess, null);
        }
        public string GetKWStr(string ptypeId, string ktypeId, string sTab)
        {
            return Invoke<string>("GetKWStr", new HashObject(new string[] { "ptypeId", "ktypeId", "sTab" }, new object[] { ptypeId, ktypeId, sTab }));
        }
    }
}
