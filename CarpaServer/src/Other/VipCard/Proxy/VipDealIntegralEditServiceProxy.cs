/*
 * Sends two operations to the service named in the constructor: GetVipInfo has a callback form and
 * a returning form, while DoSave has only a callback form.
 */
namespace CarpaServer.Other.VipCard.Proxy
{
	public class VipDealIntegralEditServiceProxy : Carpa.Net.PageServiceProxy
	{
		public VipDealIntegralEditServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipDealIntegralEditService.ajax") { }

		public void GetVipInfo(int cardid, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetVipInfo", new Carpa.Collections.HashObject(new string[] { "cardid"}, cardid), onSuccess); }
		public Carpa.Collections.IHashObject GetVipInfo(int cardid) { return base.Invoke<Carpa.Collections.IHashObject>("GetVipInfo", new Carpa.Collections.HashObject(new string[] { "cardid"}, cardid)); }

		/// <summary>
		/// The whole hash goes as one value under the key queryParams rather than being spread into
		/// separate keys, and the callback gets an int.
		/// </summary>
		public void DoSave(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("DoSave", new Carpa.Collections.HashObject(new string[] { "queryParams"}, queryParams), onSuccess); }
	}
}
