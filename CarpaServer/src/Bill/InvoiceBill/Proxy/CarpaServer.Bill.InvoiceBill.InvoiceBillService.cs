/*
 * Client-side proxy that forwards invoice operations to a remote page service at a fixed .ajax
 * path, one remote call per method. Each method wraps its arguments in a new HashObject keyed by
 * parameter name and passes it to the inherited Invoke, together with the remote method name as a
 * string. Most operations come in pairs: one overload takes an onSuccess handler and returns
 * nothing, and the other returns Invoke's typed result directly. The class declares no fields, so
 * its calls share nothing beyond what the base class holds.
 */
namespace CarpaServer.Bill.InvoiceBill.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class InvoiceBillServiceProxy : Carpa.Net.PageServiceProxy {
        
        /// <summary>
        /// The path handed to the base is the single service location for this class, since no
        /// method here names another.
        /// </summary>
        public InvoiceBillServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.InvoiceBill.InvoiceBillService.ajax") {
        }
        
        /// <summary>
        /// GetInvoiceVch exists only in callback form, so the list reaches the caller solely
        /// through onSuccess; the trailing null argument is passed in every callback call in this
        /// class.
        /// </summary>
        public void GetInvoiceVch(IHashObject parameters, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetInvoiceVch", new Carpa.Collections.HashObject(new string[] {
                        "parameters"}, new object[] {
                        parameters}), onSuccess, null);
        }
        
        /// <summary>
        /// Both SaveInvoiceNdx overloads send the same single key "param"; this one delivers the
        /// int result to onSuccess, and the next one returns it.
        /// </summary>
        public void SaveInvoiceNdx(IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            this.Invoke<int>("SaveInvoiceNdx", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess, null);
        }
        
        public int SaveInvoiceNdx(IHashObject param) {
            return this.Invoke<int>("SaveInvoiceNdx", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        /// <summary>
        /// SaveInvoiceDly uses the untyped Invoke, so no result value comes back, only the plain
        /// onSuccess notice in this overload.
        /// </summary>
        public void SaveInvoiceDly(IHashObject param, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("SaveInvoiceDly", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess, null);
        }
        
        public void SaveInvoiceDly(IHashObject param) {
            this.Invoke("SaveInvoiceDly", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        public void SaveInvoicePtype(IHashObject param, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("SaveInvoicePtype", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess, null);
        }
        
        public void SaveInvoicePtype(IHashObject param) {
            this.Invoke("SaveInvoicePtype", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        /// <summary>
        /// The remote name is the literal "getLastInvoiceInfo", with a lowercase first letter; it
        /// is sent as written regardless of the C# method name.
        /// </summary>
        public void getLastInvoiceInfo(string imode, string btypeid, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // imode and btypeid appear in the same order in the keys array and the values array,
            // so the two arrays must be edited together or the values get paired with the wrong
            // names.
            this.Invoke<int>("getLastInvoiceInfo", new Carpa.Collections.HashObject(new string[] {
                        "imode",
                        "btypeid"}, new object[] {
                        imode,
                        btypeid}), onSuccess, null);
        }
        
        public int getLastInvoiceInfo(string imode, string btypeid) {
            return this.Invoke<int>("getLastInvoiceInfo", new Carpa.Collections.HashObject(new string[] {
                        "imode",
                        "btypeid"}, new object[] {
                        imode,
                        btypeid}));
        }
    }
}
