/*
 * Proxy for a remote BOM tree service with a single callback-based save call. It sends the
 * parameter collection under "parms" and hands an int result to the handler.
 */
namespace CarpaServer.Other.Proxy
{ 
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class BomTreeServiceProxy : PageServiceProxy
    {
        public BomTreeServiceProxy () : base("CarpaServer/CarpaServer.Other.BomTreeService.ajax") { }
 
        /// <summary>
        ///保存BomTree
        /// </summary>
        /// <param name="parms">parms</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void SaveBomTree(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) 
        { 
            base.Invoke<int> ("SaveBomTree", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }
    }
}
