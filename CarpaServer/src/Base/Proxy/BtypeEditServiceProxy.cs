/*
 * Proxy that forwards calls to the BtypeEditService endpoint named in its constructor path. Each
 * method packs its arguments into a HashObject under fixed key strings and hands it to the
 * inherited Invoke, together with the service method name as a string. Overloads that take an
 * onSuccess handler return nothing, so their result reaches the caller only through that handler.
 * The parameterless GetBtypeCustomFields overload returns its result directly instead.
 */
using System.Collections.Generic;
using Carpa.Collections;
using System.Collections;

namespace CarpaServer.Base.Proxy
{
    public class BtypeEditServiceProxy : Carpa.Net.PageServiceProxy
    {
        public BtypeEditServiceProxy()
            : base("CarpaServer/CarpaServer.Base.BtypeEditService.ajax")
        { }

        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Names and values are given as two parallel arrays matched by position, so a new
            // parameter must go into both arrays at the same index. The final null argument is
            // passed unchanged to Invoke.
            base.Invoke<bool>("CanBeClass", new Carpa.Collections.HashObject(new string[] {
                "typeId"}, new object[] {
                typeId}), onSuccess, null);
        }

        public void CheckBaseInfo(Carpa.Collections.IHashObject objCheck, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckBaseInfo", new Carpa.Collections.HashObject(new string[] {
                "objCheck"}, new object[] {
                objCheck}), onSuccess, null);
        }

        public void SaveBtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("SaveBtypeDataCreate", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }

        /// <summary>
        /// Uses the non-generic Invoke and handler, so unlike SaveBtypeDataCreate no typed result
        /// comes back from a modify.
        /// </summary>
        public void SaveBtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveBtypeDataModify", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }

        public void GetBtypeCustomFields(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetBtypeCustomFields", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        
        /// <summary>
        /// Makes the same call with the same empty argument set as the handler overload above, but
        /// returns the list from this method.
        /// </summary>
        public System.Collections.IList GetBtypeCustomFields()
        {
            return base.Invoke<System.Collections.IList>("GetBtypeCustomFields", new Carpa.Collections.HashObject());
        }

        public void GetBtypeCustomInfo(string btypeId, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("GetBtypeCustomInfo", new Carpa.Collections.HashObject(new string[] {
                "btypeId"}, new object[] {
                btypeId}), onSuccess, null);
        }

        public void SaveBtypeCustomInfo(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("SaveBtypeCustomInfo", new Carpa.Collections.HashObject(new string[] {
                "param"}, new object[] {
                param}), onSuccess, null); 
        }
    }
}
