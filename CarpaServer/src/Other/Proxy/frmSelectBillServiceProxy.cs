/*
 * Proxy for frmSelectBillService, built on ReportPageServiceProxy. DelFpInfo takes an int vchcode
 * and yields no typed result. IsCreatFpDetailDK and IsCreatFpDetailSK take vchcode as a string,
 * the latter adding dlyorder, and return a bool. Each call has a handler form and a form without a
 * handler.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Other.Proxy
{
    public class frmSelectBillServiceProxy : ReportPageServiceProxy
    {
        public frmSelectBillServiceProxy()
            : base("CarpaServer/CarpaServer.Other.frmSelectBillService.ajax")
        { }

        /// <summary>
        /// vchcode is an int here but a string in the IsCreat calls. The value is sent in whichever
        /// type the overload declares.
        /// </summary>
        public void DelFpInfo(int vchcode, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("DelFpInfo", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
        }
        /// <summary>
        /// This form has no handler and returns nothing to the caller.
        /// </summary>
        public void DelFpInfo(int vchcode)
        {
            Invoke("DelFpInfo", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
        }

        public void IsCreatFpDetailDK(string vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("IsCreatFpDetailDK", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
        }
        public bool IsCreatFpDetailDK(string vchcode)
        {
            return Invoke<bool>("IsCreatFpDetailDK", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
        }

        public void IsCreatFpDetailSK(string vchcode, string dlyorder, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The keys vchcode and dlyorder are listed in the same order as their values.
            Invoke<bool>("IsCreatFpDetailSK", new HashObject(new string[] { "vchcode", "dlyorder" }, new object[] { vchcode, dlyorder }), onSuccess, null);
        }
        public bool IsCreatFpDetailSK(string vchcode, string dlyorder)
        {
            return Invoke<bool>("IsCreatFpDetailSK", new HashObject(new string[] { "vchcode", "dlyorder" }, new object[] { vchcode, dlyorder }));
        }
    }
}
