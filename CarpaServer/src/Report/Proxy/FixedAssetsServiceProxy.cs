/*
 * Provides the remote calls for a fixed-asset page: loading equipment and asset lists, saving
 * assets, changes and equipment, looking up a related string, a date and voucher numbers, and two
 * bool checks. Each method names the operation and sends its arguments in a HashObject. The loads
 * and saves that take parms pass the caller's IHashObject as one nested value rather than
 * spreading out its entries. LoadAtypeRelate, GetLastDate, GetFromVchcode, Ischeckdel and
 * Ischeckcalss also have an overload without a callback that returns the result directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class FixedAssetsServiceProxy : PageServiceProxy
	{
		public FixedAssetsServiceProxy() : base("CarpaServer/CarpaServer.Report.FixedAssetsService.ajax") 
		{
		}

		public void GetFixedEquipment(
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("GetFixedEquipment", 
				new HashObject(), 
				onSuccess, null);
		}

		public void LoadFixedAssets(
			IHashObject parms, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			// The whole parms object sits under one key, so the call carries a single argument
			// named parms.
			Invoke<IList>("LoadFixedAssets", 
				new HashObject(new string[]{"parms"}, new object[]{parms}), 
				onSuccess, null);
		}

		public void LoadFixedAssetsInfo(
			IHashObject parms, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("LoadFixedAssetsInfo", 
				new HashObject(new string[]{"parms"}, new object[]{parms}), 
				onSuccess, null);
		}

		public void LoadAtypeRelate(
			string ftypeid, 
			WebServiceSucceedEventHandler<string> onSuccess
		) 
		{
			Invoke<string>("LoadAtypeRelate", 
				new HashObject(new string[]{"ftypeid"}, new object[]{ftypeid}), 
				onSuccess, null);
		}

		public string LoadAtypeRelate(
			string ftypeid
		)
		{
			return Invoke<string>("LoadAtypeRelate", 
				new HashObject(new string[]{"ftypeid"}, new object[]{ftypeid}));
		}

		public void SaveFixedChange(
			IHashObject parms, 
			WebServiceSucceedEventHandler<IHashObject> onSuccess
		) 
		{
			// SaveFixedChange and SaveFixedAssets ask for an IHashObject result, while
			// SaveFixedEquipment below asks for an int.
			Invoke<IHashObject>("SaveFixedChange", 
				new HashObject(new string[]{"parms"}, new object[]{parms}), 
				onSuccess, null);
		}

		public void SaveFixedAssets(
			IHashObject parms, 
			WebServiceSucceedEventHandler<IHashObject> onSuccess
		) 
		{
			Invoke<IHashObject>("SaveFixedAssets", 
				new HashObject(new string[]{"parms"}, new object[]{parms}), 
				onSuccess, null);
		}

		public void SaveFixedEquipment(
			IHashObject parms, 
			WebServiceSucceedEventHandler<int> onSuccess
		) 
		{
			Invoke<int>("SaveFixedEquipment", 
				new HashObject(new string[]{"parms"}, new object[]{parms}), 
				onSuccess, null);
		}

		public void GetLastDate(
			WebServiceSucceedEventHandler<string> onSuccess
		) 
		{
			Invoke<string>("GetLastDate", 
				new HashObject(), 
				onSuccess, null);
		}

		public string GetLastDate(
		)
		{
			return Invoke<string>("GetLastDate", 
				new HashObject());
		}

		public void UpdateVchCountNumber(
			int nVchcode, 
			DateTime Date, 
			string macaddress, 
			bool updateVoucherComment, 
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			// Date goes as a DateTime value, not as a string. The call returns no value, so it
			// uses the non-generic Invoke.
			Invoke("UpdateVchCountNumber", 
				new HashObject(new string[]{"nVchcode","Date","macaddress","updateVoucherComment"}, new object[]{nVchcode,Date,macaddress,updateVoucherComment}), 
				onSuccess, null);
		}

		public void GetAccountDetail(
			string dlyName, 
			int vchcode, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("GetAccountDetail", 
				new HashObject(new string[]{"dlyName","vchcode"}, new object[]{dlyName,vchcode}), 
				onSuccess, null);
		}

		public void GetFromVchcode(
			int Vchcode, 
			int FixedVchtype, 
			WebServiceSucceedEventHandler<int> onSuccess
		) 
		{
			// Two ints go under Vchcode and FixedVchtype in that order, and the int result reaches
			// the callback.
			Invoke<int>("GetFromVchcode", 
				new HashObject(new string[]{"Vchcode","FixedVchtype"}, new object[]{Vchcode,FixedVchtype}), 
				onSuccess, null);
		}

		public int GetFromVchcode(
			int Vchcode, 
			int FixedVchtype
		)
		{
			return Invoke<int>("GetFromVchcode", 
				new HashObject(new string[]{"Vchcode","FixedVchtype"}, new object[]{Vchcode,FixedVchtype}));
		}

		public void Ischeckdel(
			string cmode, 
			string typeid, 
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			// Ischeckdel and Ischeckcalss send the same two keys and differ only in the operation
			// name, so the string passed to Invoke is what selects the check.
			Invoke<bool>("Ischeckdel", 
				new HashObject(new string[]{"cmode","typeid"}, new object[]{cmode,typeid}), 
				onSuccess, null);
		}

		public bool Ischeckdel(
			string cmode, 
			string typeid
		)
		{
			return Invoke<bool>("Ischeckdel", 
				new HashObject(new string[]{"cmode","typeid"}, new object[]{cmode,typeid}));
		}

		public void Ischeckcalss(
			string cmode, 
			string typeid, 
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("Ischeckcalss", 
				new HashObject(new string[]{"cmode","typeid"}, new object[]{cmode,typeid}), 
				onSuccess, null);
		}

		public bool Ischeckcalss(
			string cmode, 
			string typeid
		)
		{
			// This overload returns the bool directly instead of passing it to a callback.
			return Invoke<bool>("Ischeckcalss", 
				new HashObject(new string[]{"cmode","typeid"}, new object[]{cmode,typeid}));
		}
	}
}
