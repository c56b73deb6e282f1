/*
 * Client-side proxy for the KtypeEditService path given to the base constructor. Each method names
 * a remote method by string and packs its arguments into a HashObject, with the key array in the
 * same order as the value array. The handler forms pass the result to onSuccess and give null as
 * the last argument to Invoke. GetKtypeCustomFields, GetMenInfo and HasSL also have forms without
 * a handler that return Invoke's result directly. The class keeps no state of its own, so the
 * calls can be made in any order.
 */
using System.Collections.Generic;
using System.Collections;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy
{
    public class KtypeEditServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// The path passed to the base constructor selects the remote service that every Invoke in
        /// this class calls.
        /// </summary>
        public KtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.KtypeEditService.ajax")
        { }

        public void CanBeClass(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("CanBeClass", new HashObject(new string[] { "typeId" }, new object[] { typeId }), onSuccess, null);
        }

        public void CheckBaseInfo(string kTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The key is spelled kTypeId here, but ktypeId in GetKtypeCustomInfo and ktypeid in
            // HasSL. Each key string is sent exactly as written, so copy the spelling of the call
            // you extend.
            Invoke<bool>("CheckBaseInfo", new HashObject(new string[] { "kTypeId" }, new object[] { kTypeId }), onSuccess, null);
        }

        public void SaveKtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveKtypeDataCreate", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void GetKtypeCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // An empty HashObject is sent, so no named arguments go with this call.
            Invoke<IList>("GetKtypeCustomFields", new HashObject(), onSuccess, null);
        }

        public IList GetKtypeCustomFields()
        {
            return Invoke<IList>("GetKtypeCustomFields", new HashObject());
        }

        /// <summary>
        /// Unlike the other calls, this one uses the non-generic Invoke and handler, so onSuccess
        /// gets no typed result.
        /// </summary>
        public void SaveKtypeDataModify(IHashObject obj,WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("SaveKtypeDataModify", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void GetKtypeCustomInfo(string ktypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("GetKtypeCustomInfo", new HashObject(new string[] { "ktypeId" }, new object[] { ktypeId }), onSuccess, null);
        }

        public void SaveKtypeCustomInfo(IHashObject param,WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("SaveKtypeCustomInfo", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }

        public void GetMenInfo(int mode,string str, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The keys mode and str are listed in the same order as the values mode and str.
            // Reordering one array without the other would pair each value with the wrong key.
            Invoke<IList>("GetMenInfo", new HashObject(new string[] { "mode", "str" }, new object[] { mode, str }), onSuccess, null);
        }
        public IList GetMenInfo(int mode, string str)
        {
            return Invoke<IList>("GetMenInfo", new HashObject(new string[] { "mode", "str" }, new object[] { mode, str }));
        }

        public void HasSL(string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("HasSL", new HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }), onSuccess, null);
        }
        public bool HasSL(string ktypeid)
        {
            return Invoke<bool>("HasSL", new HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }));
        }
    }
}
