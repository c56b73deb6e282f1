/*
 * Client proxy for the DBLoginService endpoint. DBLogin sends one IHashObject under the key
 * "param" and reports a Boolean. GetDogNo sends no arguments and reports a string. Both results
 * reach the caller only through the onSuccess handler.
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

namespace CarpaServer.Common.Proxy
{
    public partial class DBLoginServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the DBLoginServiceProxy class.
        /// </summary>
        public DBLoginServiceProxy()
            : base("CarpaServer/CarpaServer.Common.DBLoginService.ajax")  
        {
        }

        public void DBLogin(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("DBLogin",
                new Carpa.Collections.HashObject(new String[] { "param" }, param),
                onSuccess);
        }
        /// <summary>
        /// An empty HashObject is passed because the call has no inputs; the string result goes to
        /// onSuccess.
        /// </summary>
        public void GetDogNo(Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
        {
            this.Invoke<System.String>("GetDogNo",
                new Carpa.Collections.HashObject(),
                onSuccess);
        }
    }
}
