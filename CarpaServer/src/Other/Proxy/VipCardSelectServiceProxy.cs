/*
 * Proxy for two operations: GetVIPDiscount, offered only as a callback, and GetCardsPromoType,
 * offered both as a callback and as a call that returns an int. Each wraps its single argument in
 * a one-entry HashObject keyed by the parameter's name.
 */
using Carpa.Collections;
using Carpa.Net;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.Proxy
{
    /// <summary>
    ///VIP卡选择ServiceProxy类
    /// </summary>
    public partial class VipCardSelectServiceProxy : PageServiceProxy
    {
        /// <summary>
        ///VIP卡选择构造函数 
        /// </summary> 
        public VipCardSelectServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCardSelectService.ajax")
        {
        } 
        /// <summary>
        ///VIP卡选择GetVIPDiscount方法
        /// </summary>
		public void GetVIPDiscount(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The whole obj map is sent as one value under the key "obj". The reply reaches
            // onSuccess as an IHashObject.
            Invoke<IHashObject>("GetVIPDiscount", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        ///VIP卡选择GetCardsPromoType方法
        /// </summary>
		public void GetCardsPromoType(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The type argument int makes Invoke give onSuccess an int result.
            Invoke<int>("GetCardsPromoType", new HashObject(new string[]{"parms"}, new object[]{parms}), onSuccess, null);
        }

        /// <summary>
        ///VIP卡选择GetCardsPromoType方法
        /// </summary>
		public int GetCardsPromoType(IHashObject parms)
        {
            // Returning form of GetCardsPromoType. It gives back the int from Invoke.
            return Invoke<int>("GetCardsPromoType", new HashObject(new string[]{"parms"}, new object[]{parms}));
        }
    }
}
