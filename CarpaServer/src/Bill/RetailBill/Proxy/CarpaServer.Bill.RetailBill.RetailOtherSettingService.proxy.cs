/*
 * Proxy for the retail settings service, covering config saving, POS machine lookups, the export
 * date and hot-key storage. Each method packs its arguments into parallel name and value arrays,
 * wraps them in a HashObject and calls the inherited Invoke. Calls that only send data use the
 * non-generic Invoke and WebServiceSucceedEventHandler, so onSuccess receives no typed value.
 * GetPosInfo and HotKeyDefaul exist only in callback form; the other calls also have overloads
 * that return directly.
 */
using System.Collections.Generic;
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Bill.RetailBill.Proxy {
	public class RetailOtherSettingServiceProxy : PageServiceProxy {
	
		public RetailOtherSettingServiceProxy () : base ("CarpaServer/CarpaServer.Bill.RetailBill.RetailOtherSettingService.ajax") {}
		
		/// <summary>
		/// 保存配置,对删除，修改，新增的数据进行相应的处理
		/// </summary>
		public void SaveRetailConfig (IHashObject data, WebServiceSucceedEventHandler onSuccess) {
			string method = "SaveRetailConfig";
			string[] names = new string[]{"data"};
			object[] inputs = new object[]{data};
			// The non-generic Invoke and handler carry no result type, so there is nothing to read
			// back.
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 保存配置,对删除，修改，新增的数据进行相应的处理
		/// </summary>
		public void SaveRetailConfig (IHashObject data) {
			string method = "SaveRetailConfig";
			string[] names = new string[]{"data"};
			object[] inputs = new object[]{data};
			// This overload returns void, so there is no value to check afterwards.
			Invoke(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 收银机配置窗口，机号
		/// </summary>
		public void GetPosInfo (string menName, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
			string method = "GetPosInfo";
			string[] names = new string[]{"menName"};
			// menName is sent under the key menName, and this call has only the callback form.
			object[] inputs = new object[]{menName};
			Invoke<System.Collections.IList>(method, new HashObject(names, inputs), onSuccess, null);
		}

		/// <summary>
		/// 获取机号表机类型
		/// </summary>
		public void GetMenBtype (string menid, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
			string method = "GetMenBtype";
			string[] names = new string[]{"menid"};
			object[] inputs = new object[]{menid};
			Invoke<System.Collections.IList>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 获取机号表机类型
		/// </summary>
		public System.Collections.IList GetMenBtype (string menid) {
			string method = "GetMenBtype";
			string[] names = new string[]{"menid"};
			object[] inputs = new object[]{menid};
			return Invoke<System.Collections.IList>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 获取导出时间
		/// </summary>
		public void GetExportDate (WebServiceSucceedEventHandler<string> onSuccess) {
			string method = "GetExportDate";
			// With no arguments, the call is still made with a HashObject built from two empty
			// arrays.
			string[] names = new string[]{};
			object[] inputs = new object[]{};
			Invoke<string>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 获取导出时间
		/// </summary>
		public string GetExportDate () {
			string method = "GetExportDate";
			string[] names = new string[]{};
			object[] inputs = new object[]{};
			// The export date comes back as a string; any parsing into a date is left to the
			// caller.
			return Invoke<string>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 保存快捷键
		/// </summary>
		public void UpdateHotKey (IHashObject data, WebServiceSucceedEventHandler onSuccess) {
			string method = "UpdateHotKey";
			string[] names = new string[]{"data"};
			object[] inputs = new object[]{data};
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 保存快捷键
		/// </summary>
		public void UpdateHotKey (IHashObject data) {
			string method = "UpdateHotKey";
			string[] names = new string[]{"data"};
			object[] inputs = new object[]{data};
			Invoke(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 按默认快捷键方案处理后返回
		/// </summary>
		public void HotKeyDefaul (WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			string method = "HotKeyDefaul";
			string[] names = new string[]{};
			// Takes no arguments and has only the callback form; the method string matches the
			// proxy method name character for character.
			object[] inputs = new object[]{};
			Invoke<IHashObject>(method, new HashObject(names, inputs), onSuccess, null);
		}

		/// <summary>
		/// 平衡快捷键
		/// </summary>
		public void SaveBalanceKey (System.Collections.IList list, WebServiceSucceedEventHandler onSuccess) {
			string method = "SaveBalanceKey";
			string[] names = new string[]{"list"};
			// The whole list is passed as a single argument under the key list, not spread into
			// separate entries.
			object[] inputs = new object[]{list};
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 平衡快捷键
		/// </summary>
		public void SaveBalanceKey (System.Collections.IList list) {
			string method = "SaveBalanceKey";
			string[] names = new string[]{"list"};
			object[] inputs = new object[]{list};
			Invoke(method, new HashObject(names, inputs));
		}
	}
}
