/*
 * Proxy for a remote shop-configuration service that loads a shop's settings as a hash object,
 * checks basic record data for a bool, and saves a configuration with no result. Each call builds
 * a HashObject whose key array and value array pair up by position. It then passes that object,
 * with the remote method name, to the inherited Invoke.
 */
namespace CarpaServer.Other.EShop.Proxy
{ 
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class EshopItemConfigureServiceProxy : PageServiceProxy
    {
        public EshopItemConfigureServiceProxy () : base("CarpaServer/CarpaServer.Other.EShop.EshopItemConfigureService.ajax") { }
 
        /// <summary>
        ///获取门店
        /// </summary>
        /// <param name="eshopid">门店ID</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void LoadInfo(string eshopid, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            base.Invoke<IHashObject> ("LoadInfo", new HashObject(new string[] { "eshopid" }, new object[] { eshopid }), onSuccess);
        }

        /// <summary>
        ///检查档案基本信息
        /// </summary>
        /// <param name="Mode">商品类型</param>
        /// <param name="typeid">typeid</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void CheckBasicData(string Mode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess) 
        { 
            // The keys "Mode" and "typeid" line up with the two values by index, so reordering one
            // array without the other would send each value under the wrong name.
            base.Invoke<bool> ("CheckBasicData", new HashObject(new string[] { "Mode", "typeid" }, new object[] { Mode, typeid }), onSuccess);
        }

        /// <summary>
        ///检查档案基本信息
        /// </summary>
        /// <param name="Mode">商品类型</param>
        /// <param name="typeid">typeid</param>
        public bool CheckBasicData(string Mode, string typeid) 
        { 
            return base.Invoke<bool> ("CheckBasicData", new HashObject(new string[] { "Mode", "typeid" }, new object[] { Mode, typeid }));
        }

        /// <summary>
        ///保存店中台配置
        /// </summary>
        /// <param name="parms">参数化集合</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void SaveDZTConfig(IHashObject parms, WebServiceSucceedEventHandler onSuccess) 
        { 
            // Only a callback form exists here, and that callback receives no result.
            base.Invoke ("SaveDZTConfig", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }
    }
}
