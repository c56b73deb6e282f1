/*
 * Proxy for a remote initialization service with one operation, reading an item's type code as an
 * int. It comes as a callback overload and a returning overload, and both send the id under the
 * key "ptypeId".
 */
namespace CarpaServer.Init.Proxy
{ 
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class ModifyCommIniServiceProxy : PageServiceProxy
    {
        public ModifyCommIniServiceProxy () : base("CarpaServer/CarpaServer.Init.ModifyCommIniService.ajax") { }
 
        /// <summary>
        ///获取商商品类型
        /// </summary>
        /// <param name="ptypeId">商品ID</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetPtypetype(string ptypeId, WebServiceSucceedEventHandler<int> onSuccess) 
        { 
            base.Invoke<int> ("GetPtypetype", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }), onSuccess);
        }

        /// <summary>
        ///获取商商品类型
        /// </summary>
        /// <param name="ptypeId">商品ID</param>
        public int GetPtypetype(string ptypeId) 
        { 
            // Sends the same request as the callback overload, but the int comes back as this
            // method's return value instead of through a handler.
            return base.Invoke<int> ("GetPtypetype", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }));
        }
    }
}
