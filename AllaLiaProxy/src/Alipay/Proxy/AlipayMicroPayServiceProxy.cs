/*
 * Sends Alipay payment requests to a remote page service, with two overloads for each operation.
 * One overload hands the reply to onSuccess, and the other returns it directly. Every method packs
 * its arguments into a HashObject whose key array and value array are matched by position. It then
 * calls the inherited Invoke with the operation name string.
 */
namespace AllaLia.Alipay.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class AlipayMicroPayServiceProxy : PageServiceProxy
    {
        public AlipayMicroPayServiceProxy()
            : base("AllaLia/AllaLia.Alipay.AlipayMicroPayService.ajax")
        {
        }

        /// <summary>
        /// The request carries the key strings "tradeid" and "alitradeid", not the C# parameter
        /// names. Renaming the parameters changes nothing sent, but editing the strings changes the
        /// call.
        /// </summary>
        public void GetAliTotalFee(string tradeid, string alitradeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "tradeid", "alitradeid" }, new object[] { tradeid, alitradeid });
            base.Invoke<IHashObject>("GetAliTotalFee", args, onSuccess, null);
        }

        public IHashObject GetAliTotalFee(string tradeid, string alitradeid)
        {
            IHashObject args = new HashObject(new string[] { "tradeid", "alitradeid" }, new object[] { tradeid, alitradeid });
            return base.Invoke<IHashObject>("GetAliTotalFee", args);
        }

        public void CheckAlipay(string oldvchcode, int vchType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // oldvchcode is sent as a string and vchType as a boxed int. Both overloads build the
            // same keys in the same order, so a change to one must be copied to the other.
            IHashObject args = new HashObject(new string[] { "oldvchcode", "vchType" }, new object[] { oldvchcode, vchType });
            base.Invoke<IHashObject>("CheckAlipay", args, onSuccess, null);
        }

        public IHashObject CheckAlipay(string oldvchcode, int vchType)
        {
            IHashObject args = new HashObject(new string[] { "oldvchcode", "vchType" }, new object[] { oldvchcode, vchType });
            return base.Invoke<IHashObject>("CheckAlipay", args);
        }

        public void RefundPay(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The caller's data object is wrapped under the single key "data" rather than merged,
            // so the service receives it as one nested value.
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke<IHashObject>("RefundPay", args, onSuccess, null);
        }

        public IHashObject RefundPay(IHashObject data)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            return base.Invoke<IHashObject>("RefundPay", args);
        }

        public void MicroPay(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke<IHashObject>("MicroPay", args, onSuccess, null);
        }

        public IHashObject MicroPay(IHashObject data)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            return base.Invoke<IHashObject>("MicroPay", args);
        }
    }
}
