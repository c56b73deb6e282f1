/*
 * Client proxy for the WxCardWhiteListSetService endpoint with one call, SetWhiteList. It sends an
 * IHashObject under the key "UserNamedata" and gives no result value. The call is offered both
 * with an onSuccess handler and without one.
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

namespace CarpaServer.WeiXinPublic.Proxy
{
    public partial class WxCardWhiteListSetServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the WxCardWhiteListSetServiceProxy class.
        /// </summary>
        public WxCardWhiteListSetServiceProxy()
            : base("CarpaServer/CarpaServer.WeiXinPublic.WxCardWhiteListSetService.ajax")  
        {
        }

        /// <summary>
        /// The key string keeps the capital U of the parameter, and it is this key, not the C#
        /// name, that is placed into the HashObject passed to Invoke.
        /// </summary>
        public void SetWhiteList(Carpa.Collections.IHashObject UserNamedata, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("SetWhiteList",
                new Carpa.Collections.HashObject(new String[] { "UserNamedata" }, UserNamedata),
                onSuccess);
        }
        /// <summary>
        /// Sends the same request without a handler, so the caller gets no completion callback.
        /// </summary>
        public void SetWhiteList(Carpa.Collections.IHashObject UserNamedata)
        {
            this.Invoke("SetWhiteList",
                new Carpa.Collections.HashObject(new String[] { "UserNamedata" }, UserNamedata));
        }
    }
}
