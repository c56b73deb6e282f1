/*
 * Client-side proxy for the VIP card entry service. Every method builds a HashObject whose string
 * keys line up position for position with the values, then passes it with the method name to the
 * inherited Invoke. Several calls come in pairs: one overload hands the result to an onSuccess
 * handler and the other returns it directly, so callers pick the form that fits their flow.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Other.Proxy
{
	public class VipCardInputServiceProxy : PageServiceProxy
	{
	    /// <summary>
	    /// The path passed to the base constructor is shared by every Invoke in this class.
	    /// </summary>
	    public VipCardInputServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCardInputService.ajax") { }
		public void CheckRewardPersonLimit(string cardno, int plcount, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("CheckRewardPersonLimit", new HashObject(new string[]{"cardno", "plcount"}, new object[]{cardno, plcount}), onSuccess);
		}
		
		/// <summary>
		/// Sends the same request as the handler overload above, but the bool comes back as the
		/// return value, so both must keep the same name string and key order.
		/// </summary>
		public bool CheckRewardPersonLimit(string cardno, int plcount)
		{
			return base.Invoke<bool>("CheckRewardPersonLimit", new HashObject(new string[]{"cardno", "plcount"}, new object[]{cardno, plcount}));
		}
		
		public void GetCardType(string cMode, int cardId, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			base.Invoke<IList>("GetCardType", new HashObject(new string[]{"cMode", "cardId"}, new object[]{cMode, cardId}), onSuccess);
		}
		
		public void CheckBtypeDate(string btypeId, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("CheckBtypeDate", new HashObject(new string[]{"btypeId"}, new object[]{btypeId}), onSuccess);
		}
		
		public void CheckTelIsExist(string strTel, int cardId, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("CheckTelIsExist", new HashObject(new string[]{"strTel", "cardId"}, new object[]{strTel, cardId}), onSuccess);
		}
		
		public bool CheckTelIsExist(string strTel, int cardId)
		{
			return base.Invoke<bool>("CheckTelIsExist", new HashObject(new string[]{"strTel", "cardId"}, new object[]{strTel, cardId}));
		}
		
		public void ChecklsSave(string cardTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("ChecklsSave", new HashObject(new string[]{"cardTypeId"}, new object[]{cardTypeId}), onSuccess);
		}
		
		public void GetStoreID(string storeName, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("GetStoreID", new HashObject(new string[]{"storeName"}, new object[]{storeName}), onSuccess);
		}
		
		/// <summary>
		/// mode is passed as the DorneLix.Proxy.CardStatus value itself, with no conversion here;
		/// the int result goes to onSuccess.
		/// </summary>
		public void SaveVipCard(IHashObject obj, DorneLix.Proxy.CardStatus mode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("SaveVipCard", new HashObject(new string[]{"obj", "mode"}, new object[]{obj, mode}), onSuccess);
		}
		
		public void CheckVipSave(IHashObject checkItem, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("CheckVipSave", new HashObject(new string[]{"checkItem"}, new object[]{checkItem}), onSuccess);
		}
		
		public IHashObject CheckVipSave(IHashObject checkItem)
		{
			return base.Invoke<IHashObject>("CheckVipSave", new HashObject(new string[]{"checkItem"}, new object[]{checkItem}));
		}
		
		public void GetLastDiscount(string cardTypeID, string cardNo, WebServiceSucceedEventHandler<decimal> onSuccess)
		{
			base.Invoke<decimal>("GetLastDiscount", new HashObject(new string[]{"cardTypeID", "cardNo"}, new object[]{cardTypeID, cardNo}), onSuccess);
		}
		
		public void GetMenInfo(int mode, string str, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			base.Invoke<IList>("GetMenInfo", new HashObject(new string[]{"mode", "str"}, new object[]{mode, str}), onSuccess);
		}
		
		/// <summary>
		/// Returns the IList directly. The handler overload above sends an identical request, so a
		/// change to one key list should be mirrored in the other.
		/// </summary>
		public IList GetMenInfo(int mode, string str)
		{
			return base.Invoke<IList>("GetMenInfo", new HashObject(new string[]{"mode", "str"}, new object[]{mode, str}));
		}
	}
}
