/*
 * Forwards calls from the client to a server service at one fixed ajax address. Each method builds
 * a HashObject whose key array names the arguments and whose following values fill them in order,
 * then passes it with the operation name to the inherited Invoke. Most operations come in pairs:
 * one overload hands a WebServiceSucceedEventHandler to Invoke for the result, and the other takes
 * no handler and returns the result, if any, to the caller. A few, such as WriteLog and
 * SendMessage, exist only in the handler form. The class keeps no state of its own.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;

namespace DorneLix.Common.Proxy
{
	public class BusinessCommServiceProxy : PageServiceProxy
	{
		/// <summary>
		/// The base constructor receives the service address, and every Invoke below targets it, so
		/// moving the server service means changing this one string.
		/// </summary>
		public BusinessCommServiceProxy() : base("DorneLix/DorneLix.Common.BusinessCommService.ajax")
		{}
		/// <summary>
		/// The empty HashObject means the server operation receives no arguments; the handler is
		/// passed straight through to Invoke.
		/// </summary>
		public void InterfaceToLog(WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("InterfaceToLog", new HashObject(), onSuccess);
		}

		/// <summary>
		/// The operation name string must match the server method exactly, so keep it as written
		/// even when renaming the C# method.
		/// </summary>
		public void LoinOut(WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("LoinOut", new HashObject(), onSuccess);
		}

		/// <summary>
		/// The caller's hash is nested under the single key parm, so the server sees one argument
		/// holding the whole object rather than its entries spread out.
		/// </summary>
		public void SendMessage(IHashObject parm, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("SendMessage", new HashObject(new string[]{"parm"}, parm), onSuccess);
		}
		/// <summary>
		/// Keys pair with the values by position, vchtype then vchcode; reordering only one of the
		/// two lists would send each number under the other's name.
		/// </summary>
		public void IsBillDelete(int vchtype, int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)

		{
			this.Invoke<bool>("IsBillDelete", new HashObject(new string[]{"vchtype","vchcode"}, vchtype, vchcode), onSuccess);
		}
		/// <summary>
		/// This overload takes no handler and returns the bool from Invoke&lt;bool&gt; directly.
		/// </summary>
		public bool IsBillDelete(int vchtype, int vchcode)
		{
			return this.Invoke<bool>("IsBillDelete", new HashObject(new string[]{"vchtype","vchcode"}, vchtype, vchcode));
		}
		public void HadPosData(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke<bool>("HadPosData", new HashObject(), onSuccess);
		}

		public bool HadPosData()
		{
			return this.Invoke<bool>("HadPosData", new HashObject());
		}
		/// <summary>
		/// The message travels under the key Msg, with the same capital letter as the parameter.
		/// </summary>
		public void WErrorLog(string Msg, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("WErrorLog", new HashObject(new string[]{"Msg"}, Msg), onSuccess);
		}
		/// <summary>
		/// This overload takes no handler, and nothing is returned to the caller.
		/// </summary>
		public void WErrorLog(string Msg)
		{
			this.Invoke("WErrorLog", new HashObject(new string[]{"Msg"}, Msg));
		}
		/// <summary>
		/// WriteLog has only a handler overload; its four values go under keys named after the
		/// parameters, in the same order.
		/// </summary>
		public void WriteLog(string functionMenu, string operateType, string comment, int vchcode, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("WriteLog", new HashObject(new string[]{"functionMenu","operateType","comment","vchcode"}, functionMenu, operateType, comment, vchcode), onSuccess);
		}
		/// <summary>
		/// Sends the same four keys as WriteLog but to a separate server operation, and unlike
		/// WriteLog it also has an overload without a handler.
		/// </summary>
		public void SynWriteLog(string functionMenu, string operateType, string comment, int vchcode, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("SynWriteLog", new HashObject(new string[]{"functionMenu","operateType","comment","vchcode"}, functionMenu, operateType, comment, vchcode), onSuccess);
		}
		public void SynWriteLog(string functionMenu, string operateType, string comment, int vchcode)
		{
			this.Invoke("SynWriteLog", new HashObject(new string[]{"functionMenu","operateType","comment","vchcode"}, functionMenu, operateType, comment, vchcode));
		}
		/// <summary>
		/// The result is a non-generic IList, so callers must cast its elements themselves.
		/// </summary>
		public void GetBasetypeBsf(int BasicType, WebServiceSucceedEventHandler<IList> onSuccess)

		{
			this.Invoke<IList>("GetBasetypeBsf", new HashObject(new string[]{"BasicType"}, BasicType), onSuccess);
		}
		public IList GetBasetypeBsf(int BasicType)
		{
			return this.Invoke<IList>("GetBasetypeBsf", new HashObject(new string[]{"BasicType"}, BasicType));
		}
		public void GetAllLoginUser(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetAllLoginUser", new HashObject(), onSuccess);
		}

		public IList GetAllLoginUser()
		{
			return this.Invoke<IList>("GetAllLoginUser", new HashObject());
		}
		/// <summary>
		/// Returns an IHashObject for the period string; the keys inside it are set by the server.
		/// </summary>
		public void YearDateInfo(string period, WebServiceSucceedEventHandler<IHashObject> onSuccess)

		{
			this.Invoke<IHashObject>("YearDateInfo", new HashObject(new string[]{"period"}, period), onSuccess);
		}
		public IHashObject YearDateInfo(string period)
		{
			return this.Invoke<IHashObject>("YearDateInfo", new HashObject(new string[]{"period"}, period));
		}
		/// <summary>
		/// Name and value are both strings; GetSysData reads a value back by the same name.
		/// </summary>
		public void SaveSysData(string name, string value, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("SaveSysData", new HashObject(new string[]{"name","value"}, name, value), onSuccess);
		}
		public void SaveSysData(string name, string value)
		{
			this.Invoke("SaveSysData", new HashObject(new string[]{"name","value"}, name, value));
		}
		public void SetDefaultKwTypeName(WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SetDefaultKwTypeName", new HashObject(), onSuccess);
		}

		public void SetDefaultKwTypeName()
		{
			this.Invoke("SetDefaultKwTypeName", new HashObject());
		}
		/// <summary>
		/// The result is typed as object, so the caller must cast it to the expected type.
		/// </summary>
		public void GetSysData(string name, WebServiceSucceedEventHandler<object> onSuccess)

		{
			this.Invoke<object>("GetSysData", new HashObject(new string[]{"name"}, name), onSuccess);
		}
		public object GetSysData(string name)
		{
			return this.Invoke<object>("GetSysData", new HashObject(new string[]{"name"}, name));
		}
		public void GetBubbleConfig(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetBubbleConfig", new HashObject(), onSuccess);
		}

		public IList GetBubbleConfig()
		{
			return this.Invoke<IList>("GetBubbleConfig", new HashObject());
		}
		/// <summary>
		/// Writes an integer value for an integer order, while GetSysCon reads an order back as a
		/// bool.
		/// </summary>
		public void SetSysCon(int order, int value, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("SetSysCon", new HashObject(new string[]{"order","value"}, order, value), onSuccess);
		}
		public void SetSysCon(int order, int value)
		{
			this.Invoke("SetSysCon", new HashObject(new string[]{"order","value"}, order, value));
		}
		public void GetSysCon(int order, WebServiceSucceedEventHandler<bool> onSuccess)

		{
			this.Invoke<bool>("GetSysCon", new HashObject(new string[]{"order"}, order), onSuccess);
		}
		public bool GetSysCon(int order)
		{
			return this.Invoke<bool>("GetSysCon", new HashObject(new string[]{"order"}, order));
		}
		/// <summary>
		/// The error number and an extra hash object are sent under the keys erroNum and obj.
		/// </summary>
		public void ShowBillErrorMessage(int erroNum, IHashObject obj, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("ShowBillErrorMessage", new HashObject(new string[]{"erroNum","obj"}, erroNum, obj), onSuccess);
		}
		public void ShowBillErrorMessage(int erroNum, IHashObject obj)
		{
			this.Invoke("ShowBillErrorMessage", new HashObject(new string[]{"erroNum","obj"}, erroNum, obj));
		}
		public void AdvSysCon(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("AdvSysCon", new HashObject(), onSuccess);
		}

		public IList AdvSysCon()
		{
			return this.Invoke<IList>("AdvSysCon", new HashObject());
		}
		/// <summary>
		/// This operation has only a handler form, and the parameter hash is nested under the key
		/// param.
		/// </summary>
		public void CustomChangeWriteLog(IHashObject param, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("CustomChangeWriteLog", new HashObject(new string[]{"param"}, param), onSuccess);
		}
		public void GetDSFAllCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetDSFAllCustomFields", new HashObject(), onSuccess);
		}

		public IList GetDSFAllCustomFields()
		{
			return this.Invoke<IList>("GetDSFAllCustomFields", new HashObject());
		}
		public void GetVSFCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetVSFCustomFields", new HashObject(), onSuccess);
		}

		public IList GetVSFCustomFields()
		{
			return this.Invoke<IList>("GetVSFCustomFields", new HashObject());
		}
		/// <summary>
		/// The int flag is sent under the key flag, and the result comes back as an IHashObject.
		/// </summary>
		public void GetFromTmptabID(int flag, WebServiceSucceedEventHandler<IHashObject> onSuccess)

		{
			this.Invoke<IHashObject>("GetFromTmptabID", new HashObject(new string[]{"flag"}, flag), onSuccess);
		}
		public IHashObject GetFromTmptabID(int flag)
		{
			return this.Invoke<IHashObject>("GetFromTmptabID", new HashObject(new string[]{"flag"}, flag));
		}
		public void InvalidateBaseInfoCache(WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("InvalidateBaseInfoCache", new HashObject(), onSuccess);
		}

		public void InvalidateBaseInfoCache()
		{
			this.Invoke("InvalidateBaseInfoCache", new HashObject());
		}
		public void ImportBarCode(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke<bool>("ImportBarCode", new HashObject(), onSuccess);
		}

		public bool ImportBarCode()
		{
			return this.Invoke<bool>("ImportBarCode", new HashObject());
		}
		public void IsActive(string dbName, WebServiceSucceedEventHandler<bool> onSuccess)

		{
			this.Invoke<bool>("IsActive", new HashObject(new string[]{"dbName"}, dbName), onSuccess);
		}
		public bool IsActive(string dbName)
		{
			return this.Invoke<bool>("IsActive", new HashObject(new string[]{"dbName"}, dbName));
		}
		/// <summary>
		/// The whole list is sent as one value under the key ALimit, not item by item.
		/// </summary>
		public void IniServiceLimit(IList ALimit, WebServiceSucceedEventHandler onSuccess)

		{
			this.Invoke("IniServiceLimit", new HashObject(new string[]{"ALimit"}, ALimit), onSuccess);
		}
		public void IniServiceLimit(IList ALimit)
		{
			this.Invoke("IniServiceLimit", new HashObject(new string[]{"ALimit"}, ALimit));
		}
		/// <summary>
		/// Returns an int rather than a bool, so callers compare the number instead of testing it
		/// as true or false.
		/// </summary>
		public void IsKtypeUseSL(string szKtypeid, WebServiceSucceedEventHandler<int> onSuccess)

		{
			this.Invoke<int>("IsKtypeUseSL", new HashObject(new string[]{"szKtypeid"}, szKtypeid), onSuccess);
		}
		public int IsKtypeUseSL(string szKtypeid)
		{
			return this.Invoke<int>("IsKtypeUseSL", new HashObject(new string[]{"szKtypeid"}, szKtypeid));
		}
		/// <summary>
		/// Returns a string for the given sltypeid, which is sent under a key of the same name.
		/// </summary>
		public void GetSlsKtypeid(string sltypeid, WebServiceSucceedEventHandler<string> onSuccess)

		{
			this.Invoke<string>("GetSlsKtypeid", new HashObject(new string[]{"sltypeid"}, sltypeid), onSuccess);
		}
		public string GetSlsKtypeid(string sltypeid)
		{
			return this.Invoke<string>("GetSlsKtypeid", new HashObject(new string[]{"sltypeid"}, sltypeid));
		}
	}
}
