/*
 * Proxy for the CopyBillService. Its single call, GetVchtype, sends one object under the key obj
 * and returns an untyped IList, either through an onSuccess handler or directly from the second
 * overload.
 */
using System.Collections.Generic;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class CopyBillServiceProxy : Carpa.Net.PageServiceProxy
    {
        public CopyBillServiceProxy()
            : base("CarpaServer/CarpaServer.Report.CopyBillService.ajax")
        { }

        public void GetVchtype(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetVchtype", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }
        
        /// <summary>
        /// Uses the same service name and key as the handler overload, but the list is returned
        /// from this method.
        /// </summary>
        public System.Collections.IList GetVchtype(Carpa.Collections.IHashObject obj)
        {
            return base.Invoke<System.Collections.IList>("GetVchtype", new Carpa.Collections.HashObject(new string[] { 
				"obj"}, new object[] {
				obj}));
        }
    }
}
