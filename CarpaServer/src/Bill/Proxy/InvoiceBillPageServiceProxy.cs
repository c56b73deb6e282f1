/*
 * Proxy for the InvoiceBillPageService, built on BaseBillServiceProxy. Its methods pack their
 * arguments into a HashObject and call the inherited Invoke, either with an onSuccess handler or
 * directly with the value returned. GetInvoiceVch has only the handler form and yields an untyped
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Carpa.Collections;

namespace CarpaServer.Bill.Proxy
{
    public class InvoiceBillPageServiceProxy: BaseBillServiceProxy
    {
        public InvoiceBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.InvoiceBillPageService.ajax")
        { }

        public void getLastInvoiceInfo(string imode, string btypeid, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The method name starts with a lowercase letter and is sent as written, so the string
            // must keep that exact spelling to reach the same service method.
            base.Invoke<int>("getLastInvoiceInfo", new Carpa.Collections.HashObject(new string[] {
                "imode",
                "btypeid"}, new object[] {
                imode,
                btypeid}), onSuccess, null);
        }
        
        public System.Int32 getLastInvoiceInfo(string imode, string btypeid)
        {
            return base.Invoke<int>("getLastInvoiceInfo", new Carpa.Collections.HashObject(new string[] { 
				"imode",
				"btypeid"}, new object[] {
				imode,
				btypeid}));
        }

        public void GetLastInvoiceType(string vchcode, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("GetLastInvoiceType", new Carpa.Collections.HashObject(new string[] {
                "vchcode"}, new object[] {
                vchcode}), onSuccess, null);
        }
        
        /// <summary>
        /// vchcode is passed as a string even though the result is an int; no conversion happens on
        /// this side.
        /// </summary>
        public System.Int32 GetLastInvoiceType(System.String vchcode)
        {
            return base.Invoke<int>("GetLastInvoiceType", new Carpa.Collections.HashObject(new string[] { 
				"vchcode"}, new object[] {
				vchcode}));
        }

        public void GetInvoiceVch(Carpa.Collections.IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetInvoiceVch", new Carpa.Collections.HashObject(new string[] {
                "parameters"}, new object[] {
                parameters}), onSuccess, null);
        }
    }
}
