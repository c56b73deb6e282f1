/*
 * Provides the client calls for the main page's service: reading a server setting, setting and
 * stopping a timer, several bool checks, building a menu, counting messages, changing a schedule,
 * reading a limit string, logging out and recording a login. Each method sends its named arguments
 * in a HashObject with the operation name to Invoke. Operations with no arguments send an empty
 * HashObject. GetServercfg, StopTimer, SetTimer, ModifySchedule and SaveLoginRecordForPos also
 * have overloads without a callback; the typed ones return the result instead.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Proxy
{
	public class MainServiceProxy : PageServiceProxy
	{
		public MainServiceProxy() : base("CarpaServer/CarpaServer.MainService.ajax") 
		{
		}

		public void GetServercfg(
			string isName, 
			string defauleV, 
			string mode, 
			string value, 
			WebServiceSucceedEventHandler<string> onSuccess
		) 
		{
			// Four strings go under the keys isName, defauleV, mode and value, in the same order
			// in both arrays, and the result comes back as a string.
			Invoke<string>("GetServercfg", 
				new HashObject(new string[]{"isName","defauleV","mode","value"}, new object[]{isName,defauleV,mode,value}), 
				onSuccess, null);
		}

		public string GetServercfg(
			string isName, 
			string defauleV, 
			string mode, 
			string value
		)
		{
			return Invoke<string>("GetServercfg", 
				new HashObject(new string[]{"isName","defauleV","mode","value"}, new object[]{isName,defauleV,mode,value}));
		}

		/// <summary>
		/// StopTimer and SetTimer return no value, so they use the non-generic Invoke and a
		/// callback with no result type.
		/// </summary>
		public void StopTimer(
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("StopTimer", 
				new HashObject(), 
				onSuccess, null);
		}

		public void StopTimer(
		)
		{
			// This overload passes no callback and gets nothing back.
			Invoke("StopTimer", 
				new HashObject());
		}

		public void SetTimer(
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("SetTimer", 
				new HashObject(), 
				onSuccess, null);
		}

		public void SetTimer(
		)
		{
			Invoke("SetTimer", 
				new HashObject());
		}

		public void GetCheckUSBType(
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("GetCheckUSBType", 
				new HashObject(), 
				onSuccess, null);
		}

		public void ServerceForeach(
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("ServerceForeach", 
				new HashObject(), 
				onSuccess, null);
		}

		public void CreatMenu(
			IList dt, 
			int menuId, 
			WebServiceSucceedEventHandler<IHashObject> onSuccess
		) 
		{
			// The list and the menu id go under "dt" and "menuId", and the result arrives as an
			// IHashObject.
			Invoke<IHashObject>("CreatMenu", 
				new HashObject(new string[]{"dt","menuId"}, new object[]{dt,menuId}), 
				onSuccess, null);
		}

		public void GetMessageCount(
			WebServiceSucceedEventHandler<IHashObject> onSuccess
		) 
		{
			Invoke<IHashObject>("GetMessageCount", 
				new HashObject(), 
				onSuccess, null);
		}

		public void ModifySchedule(
			IHashObject param, 
			WebServiceSucceedEventHandler<int> onSuccess
		) 
		{
			Invoke<int>("ModifySchedule", 
				new HashObject(new string[]{"param"}, new object[]{param}), 
				onSuccess, null);
		}

		public int ModifySchedule(
			IHashObject param
		)
		{
			// Builds the same request as the callback overload, but returns the int result to the
			// caller.
			return Invoke<int>("ModifySchedule", 
				new HashObject(new string[]{"param"}, new object[]{param}));
		}

		public void GetUserLimitString(
			WebServiceSucceedEventHandler<string> onSuccess
		) 
		{
			Invoke<string>("GetUserLimitString", 
				new HashObject(), 
				onSuccess, null);
		}

		public void Logout(
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("Logout", 
				new HashObject(), 
				onSuccess, null);
		}

		public void CheckDogData(
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("CheckDogData", 
				new HashObject(), 
				onSuccess, null);
		}

		public void SaveLoginRecordForPos(
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("SaveLoginRecordForPos", 
				new HashObject(), 
				onSuccess, null);
		}

		public void SaveLoginRecordForPos(
		)
		{
			Invoke("SaveLoginRecordForPos", 
				new HashObject());
		}

	}
}
