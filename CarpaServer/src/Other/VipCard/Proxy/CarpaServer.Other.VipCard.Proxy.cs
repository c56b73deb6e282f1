/*
 * Client for the VipAutoDiscountServer ajax service, derived from ReportPageServiceProxy. DoDelete
 * and VipCardDiscountIsSeries are available only with a callback, while IsCanEdit has both a
 * callback and a direct overload. Each builds a HashObject of its arguments and passes it to
 * base.Invoke with the operation name.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;

namespace CarpaServer.Other.VipCard.Proxy
{
    /// <summary>
    /// 自动发放折扣
    /// </summary>
    public class VipAutoDiscountServerProxy: AllaLia.Report.Proxy.ReportPageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the VipAutoDiscountServerProxy class.
		/// </summary>
		public VipAutoDiscountServerProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipAutoDiscountServer.ajax")
		{}
        /// <summary>
        /// 批量删除
        /// </summary>
        public void DoDelete(IHashObject queryParams, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The whole queryParams object is sent under one key, so its contents alone describe
            // what is deleted. The int reply goes to onSuccess.
            base.Invoke<int>("DoDelete", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
        }
        /// <summary>
        /// 会员卡折扣是否是委托方案的。
        /// </summary>
        public void VipCardDiscountIsSeries(WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Takes no arguments: an empty HashObject is sent and the IHashObject reply goes to
            // onSuccess.
            base.Invoke<IHashObject>("VipCardDiscountIsSeries", new HashObject(), onSuccess, null);
        }
        public void IsCanEdit(int AutoID, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // AutoID is sent as an int under a key spelled exactly "AutoID", and the bool answer
            // is not checked here.
            base.Invoke<bool>("IsCanEdit",new HashObject(new String[]{ "AutoID"}, new Object[]{ AutoID}), onSuccess, null );
        }

        public bool IsCanEdit( int AutoID)
        {
            return base.Invoke<bool>("IsCanEdit",new HashObject(new String[]{ "AutoID"}, new Object[]{ AutoID}));
        }
    }

} // namespace CarpaServer.Other.VipCard.Proxy
