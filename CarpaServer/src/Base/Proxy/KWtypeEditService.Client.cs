/*
 * Client-side proxy for the KWtypeEditService endpoint named in the constructor. Each method wraps
 * its arguments in a HashObject keyed by name and passes the remote method name to Invoke as a
 * string. The result is handed to the caller's onSuccess handler rather than returned. Two calls
 * deliver a Boolean and one delivers an IHashObject. SaveKWtypeDataModify uses the non-generic
 * handler type, so no typed result comes back with it.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Base.Proxy
{
    public partial class KWtypeEditServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the KWtypeEditServiceProxy class.
        /// </summary>
        public KWtypeEditServiceProxy()
            : base("CarpaServer/CarpaServer.Base.KWtypeEditService.ajax")  
        {
        }

        /// <summary>
        /// The single key "typeId" pairs with the typeId value, and the Boolean answer reaches the
        /// caller only through onSuccess.
        /// </summary>
        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("CanBeClass",
                new Carpa.Collections.HashObject(new String[] { "typeId" }, typeId),
                onSuccess);
        }
        public void CheckBaseInfo(Carpa.Collections.IHashObject objCheck, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("CheckBaseInfo",
                new Carpa.Collections.HashObject(new String[] { "objCheck" }, objCheck),
                onSuccess);
        }
        /// <summary>
        /// Create and modify are separate remote calls: create hands an IHashObject back to its
        /// handler, while modify delivers no typed value.
        /// </summary>
        public void SaveKWtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            this.Invoke<Carpa.Collections.IHashObject>("SaveKWtypeDataCreate",
                new Carpa.Collections.HashObject(new String[] { "obj" }, obj),
                onSuccess);
        }
        public void SaveKWtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("SaveKWtypeDataModify",
                new Carpa.Collections.HashObject(new String[] { "obj" }, obj),
                onSuccess);
        }
    }
}
