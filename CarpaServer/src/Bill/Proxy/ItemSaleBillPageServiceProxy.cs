/*
 * Client proxy for the item sale bill page service. It is built on BaseBillServiceProxy, which
 * sets its base class apart from the page proxies built on PageServiceProxy. Its own calls load
 * price policy rows, read a decimal value for a price table, look up a product's lowest price and
 * load recent purchase rows for order tracking. Each call packs its arguments by key and passes
 * them to Invoke.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;
using System.Collections;

namespace CarpaServer.Bill.Proxy
{
	/// <summary>
	/// ItemSaleBillPage 页面服务代理
	/// </summary>
    public class ItemSaleBillPageServiceProxy : BaseBillServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public ItemSaleBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.ItemSaleBillPageService.ajax")
        {
        }
		
		/// <summary>加载价格政策表Itemsaleptype的数据</summary>
		/// <param name="isTypeid">销售价格表Istypeid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void LoadItemSalePtype(string isTypeid, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Callback-only. The price table id is sent under "isTypeid", and rows come back as an
			// untyped IList.
			Invoke<IList>("LoadItemSalePtype", new HashObject("isTypeid", isTypeid),  onSuccess, null);		
		}
		/// <summary>获取价格政策表是否已反复Itemsaleptype的数据</summary>
		/// <param name="isTypeid">销售价格表Istypeid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetypeIsReperice4(string isTypeid, WebServiceSucceedEventHandler<decimal> onSuccess)
		{
			// The answer arrives as a decimal, not a bool, so callers must compare it against a
			// number rather than test it directly.
			Invoke<decimal>("GetypeIsReperice4", new HashObject("isTypeid", isTypeid),  onSuccess, null);		
		}
		/// <summary>获取价格政策表是否已反复Itemsaleptype的数据</summary>
		/// <param name="isTypeid">销售价格表Istypeid</param>
		public decimal GetypeIsReperice4(string isTypeid)
		{
			return Invoke<decimal>("GetypeIsReperice4", new HashObject("isTypeid", isTypeid));		
		}
		/// <summary>获取商品的最低价</summary>
		/// <param name="data">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetItemPtypeQtyPrice(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The whole parameter set is sent under the key "data", the same key that
			// LoadItemOrderDly uses.
			Invoke<IHashObject>("GetItemPtypeQtyPrice", new HashObject("data", data),  onSuccess, null);		
		}
		/// <summary>获取商品的最低价</summary>
		/// <param name="data">参数集</param>
		public IHashObject GetItemPtypeQtyPrice(IHashObject data)
		{
			return Invoke<IHashObject>("GetItemPtypeQtyPrice", new HashObject("data", data));		
		}
		/// <summary>加载订单跟踪的最近10次购买的数据</summary>
		/// <param name="data">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void LoadItemOrderDly(IHashObject data, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("LoadItemOrderDly", new HashObject("data", data),  onSuccess, null);		
		}

	}
}
