/*
 * Proxy for the EshopGoodsBaseInfoService. GetSakeType and GetGridData return lists, and
 * UpdateGoods sends a list of rows together with a shop id and gets a hash object back.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.EShop.Proxy
{
	/// <summary>
	/// EshopGoodsBaseInfoService 的摘要说明
	/// </summary>
	public class EshopGoodsBaseInfoServiceProxy : PageServiceProxy
	{
		public EshopGoodsBaseInfoServiceProxy()
			: base("CarpaServer/CarpaServer.Other.EShop.EshopGoodsBaseInfoService.ajax")
		{

		}
		#region 商品类型调整
		/// <summary>
		/// 商品类型调整
		/// </summary>
		public void GetSakeType(string shopid, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetSakeType", new HashObject(new string[] { "shopid" }, shopid), onSuccess, null);
		}
		#endregion

		public void GetGridData(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetGridData", new HashObject(new string[] { "parms" }, parms), onSuccess, null);
		}

		/// <summary>
		/// Direct form of GetGridData; the whole parms object travels as one value under the key
		/// "parms" and the list is returned to the caller.
		/// </summary>
		public IList GetGridData(IHashObject parms)
		{
			return this.Invoke<IList>("GetGridData", new HashObject(new string[] { "parms" }, parms));
		}

		#region 更新商品
		public void UpdateGoods(IList DataList, string shopid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// DataList and shopid go out as two keys in one request, so the rows and their shop id
			// reach the server together.
			this.Invoke<IHashObject>("UpdateGoods", new HashObject(new string[] { "DataList", "shopid" }, DataList, shopid), onSuccess, null);
		}
		#endregion
	}
}
