/*
 * Proxy for GetAndReturnProfitsMangerService, built on ReportPageServiceProxy rather than
 * PageServiceProxy. DeleteProfits and SetGetAndReturnProfits send one IHashObject under the key
 * obj and get an IHashObject back. IsProfitsDeleted and IsProfitsCanDo send a vchcode string and
 * return a bool and an int respectively. Every call except SetGetAndReturnProfits has both a
 * handler form and a returning form.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Other.Proxy
{
    public class GetAndReturnProfitsMangerServiceProxy : ReportPageServiceProxy
    {
        public GetAndReturnProfitsMangerServiceProxy()
            : base("CarpaServer/CarpaServer.Other.GetAndReturnProfitsMangerService.ajax")
        { }

        public void DeleteProfits(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("DeleteProfits", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }
        public IHashObject DeleteProfits(IHashObject obj)
        {
            return Invoke<IHashObject>("DeleteProfits", new HashObject(new string[] { "obj" }, new object[] { obj }));
        }

        public void SetGetAndReturnProfits(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SetGetAndReturnProfits", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void IsProfitsDeleted(string vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("IsProfitsDeleted", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
        }
        public bool IsProfitsDeleted(string vchcode)
        {
            return Invoke<bool>("IsProfitsDeleted", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
        }

        /// <summary>
        /// IsProfitsCanDo yields an int, not a bool. The value passes through from Invoke
        /// unchanged, so its meaning is set by the remote method, not here.
        /// </summary>
        public void IsProfitsCanDo(string vchcode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("IsProfitsCanDo", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
        }
        public int IsProfitsCanDo(string vchcode)
        {
            return Invoke<int>("IsProfitsCanDo", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
        }
    }
}
