/*
 * Sends payment requests to a remote page service, with the same operation shapes as the Alipay
 * micro-pay proxy plus a merchant key on some calls. Each operation has a callback overload that
 * delivers an IHashObject to onSuccess and a returning overload that hands it back directly. Both
 * overloads build the same HashObject from position-matched key and value arrays. The operation
 * name string alone selects which remote call runs.
 */
namespace AllaLia.Wx.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class WxMicroPayServiceProxy : PageServiceProxy
    {
        public WxMicroPayServiceProxy()
            : base("AllaLia/AllaLia.Wx.WxMicroPayService.ajax")
        {
        }

        public void GetWxTotalFee(string tradeid, string wxtradeid, string wxmchid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Three strings go under "tradeid", "wxtradeid" and "wxmchid", in that order. The
            // lower-case "wxmchid" differs from the "WxMchID" key sent by CancleWxPay, so each key
            // must be kept exactly as spelled where it is used.
            IHashObject args = new HashObject(new string[] { "tradeid", "wxtradeid", "wxmchid" }, new object[] { tradeid, wxtradeid, wxmchid });
            base.Invoke<IHashObject>("GetWxTotalFee", args, onSuccess, null);
        }

        public IHashObject GetWxTotalFee(string tradeid, string wxtradeid, string wxmchid)
        {
            IHashObject args = new HashObject(new string[] { "tradeid", "wxtradeid", "wxmchid" }, new object[] { tradeid, wxtradeid, wxmchid });
            return base.Invoke<IHashObject>("GetWxTotalFee", args);
        }

        public void GetRefundData(string tradeid, string wxtradeid, string wxmchid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // GetRefundData sends exactly the same three keys as GetWxTotalFee; only the operation
            // name differs.
            IHashObject args = new HashObject(new string[] { "tradeid", "wxtradeid", "wxmchid" }, new object[] { tradeid, wxtradeid, wxmchid });
            base.Invoke<IHashObject>("GetRefundData", args, onSuccess, null);
        }

        public IHashObject GetRefundData(string tradeid, string wxtradeid, string wxmchid)
        {
            IHashObject args = new HashObject(new string[] { "tradeid", "wxtradeid", "wxmchid" }, new object[] { tradeid, wxtradeid, wxmchid });
            return base.Invoke<IHashObject>("GetRefundData", args);
        }

        public void CheckWxpay(string oldvchcode, int vchType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // oldvchcode is sent as a string and vchType as a boxed int, the same argument shape
            // as CheckAlipay in the Alipay proxy.
            IHashObject args = new HashObject(new string[] { "oldvchcode", "vchType" }, new object[] { oldvchcode, vchType });
            base.Invoke<IHashObject>("CheckWxpay", args, onSuccess, null);
        }

        public IHashObject CheckWxpay(string oldvchcode, int vchType)
        {
            IHashObject args = new HashObject(new string[] { "oldvchcode", "vchType" }, new object[] { oldvchcode, vchType });
            return base.Invoke<IHashObject>("CheckWxpay", args);
        }

        public void RefundPay(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The caller's data object is nested under the single key "data". Its own contents are
            // neither inspected nor altered here.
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
            // MicroPay packs its data the same way as RefundPay, so only the operation name
            // decides which remote call handles it.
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
