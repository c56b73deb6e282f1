/*
 * Client proxy for the FoldBillInvoiceService endpoint, exposing two list queries. Each takes one
 * IHashObject of query values, wrapped under the key "parameters". GetInvoiceVch is offered only
 * in callback form. GetInvoiceVchDly has both a callback overload and one that returns the IList
 * from Invoke. Both forms of GetInvoiceVchDly send the same method name and argument shape, so
 * they differ only in how the caller receives the list.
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

namespace CarpaServer.Bill.InvoiceBill.Proxy
{
    public partial class FoldBillInvoiceServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the FoldBillInvoiceServiceProxy class.
        /// </summary>
        public FoldBillInvoiceServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.InvoiceBill.FoldBillInvoiceService.ajax")  
        {
        }

        public void GetInvoiceVch(Carpa.Collections.IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetInvoiceVch",
                new Carpa.Collections.HashObject(new String[] { "parameters" }, parameters),
                onSuccess);
        }
        public void GetInvoiceVchDly(Carpa.Collections.IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetInvoiceVchDly",
                new Carpa.Collections.HashObject(new String[] { "parameters" }, parameters),
                onSuccess);
        }
        /// <summary>
        /// Same request as the callback overload above, but the IList is this method's return
        /// value, taken straight from Invoke, instead of being passed to a handler.
        /// </summary>
        public System.Collections.IList GetInvoiceVchDly(Carpa.Collections.IHashObject parameters)
        {
            return this.Invoke<System.Collections.IList>("GetInvoiceVchDly",
                new Carpa.Collections.HashObject(new String[] { "parameters" }, parameters));
        }
    }
}
