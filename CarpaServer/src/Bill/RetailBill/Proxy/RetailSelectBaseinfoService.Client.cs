/*
 * Client proxy for the RetailSelectBaseinfoService endpoint with a single call, GetDataSource,
 * which takes no arguments and delivers an IList to the caller's handler.
 */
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

namespace CarpaServer.Bill.RetailBill.Proxy
{
    public partial class RetailSelectBaseinfoServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the RetailSelectBaseinfoServiceProxy class.
        /// </summary>
        public RetailSelectBaseinfoServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailSelectBaseinfoService.ajax")  
        {
        }

        /// <summary>
        /// No inputs are needed, so a new empty HashObject is sent as the argument set; Invoke is
        /// still given an object rather than null.
        /// </summary>
        public void GetDataSource(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetDataSource",
                new Carpa.Collections.HashObject(),
                onSuccess);
        }
    }
}
