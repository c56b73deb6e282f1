/*
 * Proxy for the custom base-info service, with queries for customised base info and for whether a
 * base type or field exists. It also has calls that change field visibility, clear data and clear
 * a cache. Every method packs parallel name and value arrays into a HashObject for the inherited
 * Invoke. Only the two existence checks also have overloads that return directly. The list query
 * and the three updating calls exist only in callback form, and the three updating calls use the
 * untyped handler.
 */
using System.Collections.Generic;
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Custom.Proxy {
	public class CustomBaseInfoServiceProxy : PageServiceProxy {
	
		public CustomBaseInfoServiceProxy () : base ("CarpaServer/CarpaServer.Custom.CustomBaseInfoService.ajax") {}
		
		/// <summary>
		/// 获取定制基本信息列表
		/// </summary>
		/// <param name="param">根据这个条件获取</param>
		public void GetCustomBaseInfoSource (IHashObject param, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
			string method = "GetCustomBaseInfoSource";
			string[] names = new string[]{"param"};
			object[] inputs = new object[]{param};
			// There is only the callback form, so the list always reaches the caller through
			// onSuccess as a non-generic IList.
			Invoke<System.Collections.IList>(method, new HashObject(names, inputs), onSuccess, null);
		}
		
		/// <summary>
		/// 根据传入对象参数判断账套基类库中是否存在
		/// </summary>
		public void IsExistBaseType (int SelfBtID, WebServiceSucceedEventHandler<bool> onSuccess) {
			string method = "IsExistBaseType";
			string[] names = new string[]{"SelfBtID"};
			// SelfBtID is an int boxed into the object array, and the key keeps the parameter's
			// own casing.
			object[] inputs = new object[]{SelfBtID};
			Invoke<bool>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 根据传入对象参数判断账套基类库中是否存在
		/// </summary>
		public bool IsExistBaseType (int SelfBtID) {
			string method = "IsExistBaseType";
			string[] names = new string[]{"SelfBtID"};
			object[] inputs = new object[]{SelfBtID};
			return Invoke<bool>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 根据传入对象参数判断账套基类库中是否存在
		/// </summary>
		public void IsExistBaseInfoField (int groupId, string controlName, WebServiceSucceedEventHandler<bool> onSuccess) {
			string method = "IsExistBaseInfoField";
			string[] names = new string[]{"groupId", "controlName"};
			// groupId and controlName are sent in that order, and both arrays must keep it.
			object[] inputs = new object[]{groupId, controlName};
			Invoke<bool>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 根据传入对象参数判断账套基类库中是否存在
		/// </summary>
		public bool IsExistBaseInfoField (int groupId, string controlName) {
			string method = "IsExistBaseInfoField";
			string[] names = new string[]{"groupId", "controlName"};
			object[] inputs = new object[]{groupId, controlName};
			return Invoke<bool>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 更改基类库中字段的隐藏显示
		/// </summary>
		public void UpdateBaseInfoFieldVisible (IHashObject param, string columnName, WebServiceSucceedEventHandler onSuccess) {
			string method = "UpdateBaseInfoFieldVisible";
			string[] names = new string[]{"param", "columnName"};
			// The two arguments are of different kinds, param as an IHashObject and columnName as
			// a plain string, each sent under its own name.
			object[] inputs = new object[]{param, columnName};
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}
		
		/// <summary>
		/// 版本转换时清空基类设计扩展表中从0到100的字段值
		/// </summary>
		public void ClearBsfData (int groupId, string mode, WebServiceSucceedEventHandler onSuccess) {
			string method = "ClearBsfData";
			string[] names = new string[]{"groupId", "mode"};
			// mode is passed as a string alongside the int groupId, and its value is not checked
			// here.
			object[] inputs = new object[]{groupId, mode};
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}

		/// <summary>
		/// 清除基类定制多语言缓存
		/// </summary>
		public void CleanBaseInfoCache (WebServiceSucceedEventHandler onSuccess) {
			string method = "CleanBaseInfoCache";
			string[] names = new string[]{};
			// Takes no arguments and yields no typed result, so the onSuccess call is the only
			// signal that the call returned.
			object[] inputs = new object[]{};
			Invoke(method, new HashObject(names, inputs), onSuccess, null);
		}
	}
}
