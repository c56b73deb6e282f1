/*
 * Client proxy for the BaseTypeModifyService endpoint, with a read call, Rfieldconfig, yielding an
 * IList, and a write call, Wfieldconfig, yielding an Int32. Each comes as a pair of overloads: one
 * hands the result to an onSuccess handler and the other returns it from Invoke. Both pass a
 * single IHashObject under the key "param", so any settings travel inside that object rather than
 * as separate arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Other.Proxy
{
    public partial class BaseTypeModifyServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the BaseTypeModifyServiceProxy class.
        /// </summary>
        public BaseTypeModifyServiceProxy()
            : base("CarpaServer/CarpaServer.Other.BaseTypeModifyService.ajax")  
        {
        }

        public void Rfieldconfig(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("Rfieldconfig",
                new Carpa.Collections.HashObject(new String[] { "param" }, param),
                onSuccess);
        }
        /// <summary>
        /// Returns the IList from Invoke rather than through a handler; the request shape is
        /// identical to the overload above.
        /// </summary>
        public System.Collections.IList Rfieldconfig(Carpa.Collections.IHashObject param)
        {
            return this.Invoke<System.Collections.IList>("Rfieldconfig",
                new Carpa.Collections.HashObject(new String[] { "param" }, param));
        }
        public void Wfieldconfig(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
        {
            this.Invoke<System.Int32>("Wfieldconfig",
                new Carpa.Collections.HashObject(new String[] { "param" }, param),
                onSuccess);
        }
        /// <summary>
        /// Int32 counterpart of the callback overload above, returned directly from Invoke.
        /// </summary>
        public Int32 Wfieldconfig(Carpa.Collections.IHashObject param)
        {
            return this.Invoke<System.Int32>("Wfieldconfig",
                new Carpa.Collections.HashObject(new String[] { "param" }, param));
        }
    }
}
