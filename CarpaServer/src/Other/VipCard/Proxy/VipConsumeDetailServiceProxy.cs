/*
 * Report proxy that exposes GetAtypeColData, both as a callback call and as a returning call,
 * against the .ajax service path given to the base constructor.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.VipCard.Proxy
{
    /// <summary>
    ///VIP消费统计表ServiceProxy类
    /// </summary>
    public partial class VipConsumeDetailServiceProxy : ReportPageServiceProxy
    {
        /// <summary>
        ///VIP消费统计表构造函数 
        /// </summary> 
        public VipConsumeDetailServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipConsumeDetailService.ajax")
        {
        } 
        /// <summary>
        ///VIP消费统计表GetAtypeColData方法
        /// </summary>
		public void GetAtypeColData(WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The operation takes no arguments, so an empty HashObject is sent as its argument
            // map.
            Invoke<IHashObject>("GetAtypeColData", new HashObject(), onSuccess, null);
        }

        /// <summary>
        ///VIP消费统计表GetAtypeColData方法
        /// </summary>
		public IHashObject GetAtypeColData()
        {
            // Returning form of GetAtypeColData, also with an empty argument map.
            return Invoke<IHashObject>("GetAtypeColData", new HashObject());
        }
    }
}
