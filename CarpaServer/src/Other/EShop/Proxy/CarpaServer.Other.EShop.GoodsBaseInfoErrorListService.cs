/*
 * Proxy that only binds the base page service to its fixed .ajax path and declares no calls of its
 * own.
 */
namespace CarpaServer.Other.EShop.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class GoodsBaseInfoErrorListServiceProxy : Carpa.Net.PageServiceProxy {
        
        public GoodsBaseInfoErrorListServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.EShop.GoodsBaseInfoErrorListService.ajax") {
        }
    }
}
