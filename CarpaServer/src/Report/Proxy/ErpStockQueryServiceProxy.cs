/*
 * Proxy for a remote stock-query report service that refreshes stored quantities. It derives from
 * ReportPageServiceProxy rather than PageServiceProxy and offers the refresh as a callback
 * overload and a returning overload.
 */
namespace CarpaServer.Report.Proxy
{ 
    using System.Collections;
    using System.Collections.Generic;
    
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;
    using AllaLia.Report.Proxy;

    
    public class ErpStockQueryServiceProxy : ReportPageServiceProxy
    {
        public ErpStockQueryServiceProxy () : base("CarpaServer/CarpaServer.Report.ErpStockQueryService.ajax") { }

        /// <summary>
        ///刷新存量
        /// </summary>
        /// <param name="lists">刷新仓库ID,商品ID</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void UpQty(IList lists, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // The list of warehouse and item ids goes out as one value under "lists", and the
            // result returns as an IHashObject.
            base.Invoke<IHashObject> ("UpQty", new HashObject(new string[] { "lists" }, new object[] { lists }), onSuccess);
        }

        /// <summary>
        ///刷新存量
        /// </summary>
        /// <param name="lists">刷新仓库ID,商品ID</param>
        public IHashObject UpQty(IList lists) 
        { 
            return base.Invoke<IHashObject> ("UpQty", new HashObject(new string[] { "lists" }, new object[] { lists }));
        }
    }
}
