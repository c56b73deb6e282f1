/*
 * Proxy for the FoldBillProdTaskService with two list-returning calls that both send the caller's
 * object under the key parameters. LoadFoldBillDetails has a handler overload and a direct
 * overload that returns the list. LoadFoldBillData has only the handler form.
 */
using System.Collections.Generic;

namespace CarpaServer.Vch.Proxy
{
    public class FoldBillProdTaskServiceProxy : Carpa.Net.PageServiceProxy
    {
        public FoldBillProdTaskServiceProxy()
            : base("CarpaServer/CarpaServer.Vch.FoldBillProdTaskService.ajax")
        { }

        public void LoadFoldBillDetails(Carpa.Collections.IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("LoadFoldBillDetails", new Carpa.Collections.HashObject(new string[] {
                "parameters"}, new object[] {
                parameters}), onSuccess, null);
        }
        
        public System.Collections.IList LoadFoldBillDetails(Carpa.Collections.IHashObject parameters)
        {
            // Returns the untyped IList from Invoke directly; its service name and key must stay
            // identical to those of the handler overload above.
            return base.Invoke<System.Collections.IList>("LoadFoldBillDetails", new Carpa.Collections.HashObject(new string[] { 
				"parameters"}, new object[] {
				parameters}));
        }
        
        public void LoadFoldBillData(Carpa.Collections.IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // Uses the same parameters key as LoadFoldBillDetails but a different service name.
            base.Invoke<System.Collections.IList>("LoadFoldBillData", new Carpa.Collections.HashObject(new string[] {
                "parameters"}, new object[] {
                parameters}), onSuccess, null);
        }
    }
}
