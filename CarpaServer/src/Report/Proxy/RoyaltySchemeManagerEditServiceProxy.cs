/*
 * Client proxy for the royalty scheme edit service. Each call packs its arguments into a
 * HashObject and passes it to the inherited Invoke under the method's name. CheckSave, Save,
 * BeforeSave and the three Ischeck calls also have overloads without a handler. SaveHead answers
 * with an int and the Ischeck calls with a bool, while Save and BeforeSave carry no typed result.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Report.Proxy
{
	public class RoyaltySchemeManagerEditServiceProxy : PageServiceProxy
	{
	    public RoyaltySchemeManagerEditServiceProxy() : base("CarpaServer/CarpaServer.Report.RoyaltySchemeManagerEditService.ajax") { }
		/// <summary>
		/// The handler overload and the returning overload below send the same request; they differ
		/// only in how the IHashObject reaches the caller.
		/// </summary>
		public void CheckSave(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("CheckSave", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess);
		}
		
		public IHashObject CheckSave(IHashObject queryParams)
		{
			return base.Invoke<IHashObject>("CheckSave", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}));
		}
		
		public void SaveHead(IHashObject queryParams, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("SaveHead", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess);
		}
		
		/// <summary>
		/// Save uses the untyped handler, so no value is passed on, and the overload without a
		/// handler returns nothing to its caller either.
		/// </summary>
		public void Save(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("Save", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess);
		}
		
		public void Save(IHashObject queryParams)
		{
			base.Invoke("Save", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}));
		}
		
		public void BeforeSave(int vchcode, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("BeforeSave", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}), onSuccess);
		}
		
		public void BeforeSave(int vchcode)
		{
			base.Invoke("BeforeSave", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}));
		}
		
		/// <summary>
		/// Ischeckdel, Ischeckcalss and Ischeckisstop share one shape: the same cmode and typeid
		/// keys, a bool result, and both callback and returning forms. They differ only in the
		/// method name string, and the compiler does not catch a typo there.
		/// </summary>
		public void Ischeckdel(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("Ischeckdel", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}), onSuccess);
		}
		
		public bool Ischeckdel(string cmode, string typeid)
		{
			return base.Invoke<bool>("Ischeckdel", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}));
		}
		
		public void Ischeckcalss(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("Ischeckcalss", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}), onSuccess);
		}
		
		public bool Ischeckcalss(string cmode, string typeid)
		{
			return base.Invoke<bool>("Ischeckcalss", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}));
		}
		
		public void Ischeckisstop(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			base.Invoke<bool>("Ischeckisstop", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}), onSuccess);
		}
		
		public bool Ischeckisstop(string cmode, string typeid)
		{
			return base.Invoke<bool>("Ischeckisstop", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}));
		}
	}
}
