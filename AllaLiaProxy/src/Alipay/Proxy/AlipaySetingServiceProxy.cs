/*
 * Reads and writes Alipay setting data through a remote page service. Each operation has a
 * callback overload and a returning overload that build the same single-key HashObject. They
 * differ only in how the result comes back: a bool for the save check, an IHashObject for key
 * creation, and nothing for saving the config.
 */
namespace AllaLia.Alipay.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class AlipaySetingServiceProxy : PageServiceProxy
    {
        public AlipaySetingServiceProxy()
            : base("AllaLia/AllaLia.Alipay.AlipaySetingService.ajax")
        {
        }

        /// <summary>
        /// 第一次进入之前需要验证是否保存的有数据
        /// </summary>
        public void CheckAlipaySave(int alipayvalue, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The int alipayvalue is boxed into the argument array. Because Invoke<bool> is typed,
            // the reply reaches onSuccess as a bool.
            IHashObject args = new HashObject(new string[] { "alipayvalue" }, new object[] { alipayvalue });
            base.Invoke<bool>("CheckAlipaySave", args, onSuccess, null);
        }

        public bool CheckAlipaySave(int alipayvalue)
        {
            IHashObject args = new HashObject(new string[] { "alipayvalue" }, new object[] { alipayvalue });
            return base.Invoke<bool>("CheckAlipaySave", args);
        }

        /// <summary>
        /// 保存支付宝配置数据
        /// </summary>
        public void SaveAlipayConfig(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            // The non-generic Invoke and handler are used because this proxy expects no result
            // value from the operation.
            base.Invoke("SaveAlipayConfig", args, onSuccess, null);
        }

        public void SaveAlipayConfig(IHashObject data)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke("SaveAlipayConfig", args);
        }

        /// <summary>
        /// 创建KEY值
        /// </summary>
        public void CreatKey(int RsaType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The key "RsaType" keeps the parameter's capital letters, so both overloads must
            // spell it exactly as here.
            IHashObject args = new HashObject(new string[] { "RsaType" }, new object[] { RsaType });
            base.Invoke<IHashObject>("CreatKey", args, onSuccess, null);
        }

        public IHashObject CreatKey(int RsaType)
        {
            IHashObject args = new HashObject(new string[] { "RsaType" }, new object[] { RsaType });
            return base.Invoke<IHashObject>("CreatKey", args);
        }
    }
}
