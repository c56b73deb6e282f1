/*
 * Proxy for a remote order-post service with two operations, each offered as a callback overload
 * and a returning overload that build identical requests. One sends a list plus an integer status
 * and gets a hash object back; the other sends a query hash object and gets a list. The
 * method-name string and key strings must match within each pair, because they alone choose the
 * server method and its arguments.
 */
namespace CarpaServer.Other.QKShop.Proxy
{ 
    using System.Collections;
    using System.Collections.Generic;
    
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class OrderPostServiceProxy : PageServiceProxy
    {
        public OrderPostServiceProxy () : base("CarpaServer/CarpaServer.Other.QKShop.OrderPostService.ajax") { }
 
        /// <summary>
        ///更新往证实体信息
        /// </summary>
        /// <param name="lists">数据集合</param>
        /// <param name="ErpStatue">是否返回结果</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void UpdateMoneInfo(IList lists, int ErpStatue, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // ErpStatue is boxed into the object array, and the key order "lists", "ErpStatue"
            // matches the value order.
            base.Invoke<IHashObject> ("UpdateMoneInfo", new HashObject(new string[] { "lists", "ErpStatue" }, new object[] { lists, ErpStatue }), onSuccess);
        }

        /// <summary>
        ///更新往证实体信息
        /// </summary>
        /// <param name="lists">数据集合</param>
        /// <param name="ErpStatue">是否返回结果</param>
        public IHashObject UpdateMoneInfo(IList lists, int ErpStatue) 
        { 
            return base.Invoke<IHashObject> ("UpdateMoneInfo", new HashObject(new string[] { "lists", "ErpStatue" }, new object[] { lists, ErpStatue }));
        }

        
        /// <summary>
        ///获取订单DLY信息
        /// </summary>
        /// <param name="param">查询参数</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void DoSelected(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess) 
        { 
            base.Invoke<IList> ("DoSelected", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess);
        }

 		
		/// <summary>
        ///获取订单DLY信息
        /// </summary>
        /// <param name="param">查询参数</param>
        public IList DoSelected(IHashObject param) 
        { 
            return base.Invoke<IList> ("DoSelected", new HashObject(new string[] { "param" }, new object[] { param }));
        }
	 
    }
}
