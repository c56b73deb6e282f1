/*
 * Proxy for a remote service with one operation offered two ways: the callback overload hands the
 * hash-object result to onSuccess, and the other overload returns it directly.
 */
namespace CarpaServer.Other.Proxy
{ 
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class DealFlowNoFDlyNdxServiceProxy : PageServiceProxy
    {
        public DealFlowNoFDlyNdxServiceProxy () : base("CarpaServer/CarpaServer.Other.DealFlowNoFDlyNdxService.ajax") { }
 
        /// <summary>
        ///获取dealFlowNoFDlyNdx
        /// </summary>
        /// <param name="parms">parms</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void DealFlowNoFDlyNdx(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            base.Invoke<IHashObject> ("DealFlowNoFDlyNdx", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        /// <summary>
        ///获取dealFlowNoFDlyNdx
        /// </summary>
        /// <param name="parms">parms</param>
        public IHashObject DealFlowNoFDlyNdx(IHashObject parms) 
        { 
            // Builds the same single-key "parms" request as the callback overload, so both reach
            // the remote method named by the first string.
            return base.Invoke<IHashObject> ("DealFlowNoFDlyNdx", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }
    }
}
