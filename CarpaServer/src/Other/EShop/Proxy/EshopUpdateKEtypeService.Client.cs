/*
 * Client proxy for the EshopUpdateKEtypeService endpoint. CheckBaseInfo sends a sql string and a
 * typeid and yields a Boolean, either to a handler or as a return value. UpdateBaseInfo sends an
 * IList under "jsonlist" plus a type string and reports a Boolean to its handler.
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

namespace CarpaServer.Other.EShop.Proxy
{
    public partial class EshopUpdateKEtypeServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the EshopUpdateKEtypeServiceProxy class.
        /// </summary>
        public EshopUpdateKEtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Other.EShop.EshopUpdateKEtypeService.ajax")  
        {
        }

        public void CheckBaseInfo(string sql, string typeid, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("CheckBaseInfo",
                new Carpa.Collections.HashObject(new String[] { "sql", "typeid" }, sql, typeid),
                onSuccess);
        }
        /// <summary>
        /// Same remote name and keys as the overload above, with the Boolean returned from Invoke
        /// instead of passed to a handler.
        /// </summary>
        public Boolean CheckBaseInfo(string sql, string typeid)
        {
            return this.Invoke<System.Boolean>("CheckBaseInfo",
                new Carpa.Collections.HashObject(new String[] { "sql", "typeid" }, sql, typeid));
        }
        /// <summary>
        /// The list goes under the key "jsonlist" alongside "type"; only the callback form exists
        /// for this update.
        /// </summary>
        public void UpdateBaseInfo(System.Collections.IList jsonlist, string type, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("UpdateBaseInfo",
                new Carpa.Collections.HashObject(new String[] { "jsonlist", "type" }, jsonlist, type),
                onSuccess);
        }
    }
}
