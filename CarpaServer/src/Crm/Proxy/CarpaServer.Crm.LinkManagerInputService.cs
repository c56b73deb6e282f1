/*
 * Client proxy for the LinkManagerInputService endpoint named in the constructor. Each of its five
 * operations comes twice: a void overload that passes a WebServiceSucceedEventHandler and null to
 * Invoke, and an overload that returns Invoke's typed result directly. Both overloads of an
 * operation build the same new HashObject, keyed by literal strings.
 */
using System;
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Crm.Proxy
{
	public class LinkManagerInputServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// This path string is the only value the base constructor receives; the methods below add
		/// just an operation name and arguments, never a path.
		/// </summary>
		public LinkManagerInputServiceProxy()
            : base("CarpaServer/CarpaServer.Crm.LinkManagerInputService.ajax")
		{
		}
		
		/// <summary>
		/// The key "obj" is a literal separate from the parameter name, so renaming the parameter
		/// leaves what is sent unchanged, while editing the string changes it.
		/// </summary>
		public void CheckBaseExist(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("CheckBaseExist", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
		}

		public System.Boolean CheckBaseExist(Carpa.Collections.IHashObject obj)
		{
			return Invoke<System.Boolean>("CheckBaseExist", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}));
		}
		
		public void CheckClientIsExist(string clientId, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("CheckClientIsExist", new Carpa.Collections.HashObject(new string[]{"clientId"}, new object[]{clientId}), onSuccess, null);
		}

		public System.Boolean CheckClientIsExist(string clientId)
		{
			return Invoke<System.Boolean>("CheckClientIsExist", new Carpa.Collections.HashObject(new string[]{"clientId"}, new object[]{clientId}));
		}

		/// <summary>
		/// Both SaveData overloads are typed Int32, and so is the callback, so a change of result
		/// type has to touch both.
		/// </summary>
		public void SaveData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			Invoke<System.Int32>("SaveData", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
		}

		public System.Int32 SaveData(Carpa.Collections.IHashObject obj)
		{
			return Invoke<System.Int32>("SaveData", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}));
		}
		
		public void GetLinkManagerData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GetLinkManagerData", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
		}

		public Carpa.Collections.IHashObject GetLinkManagerData(Carpa.Collections.IHashObject obj)
		{
			return Invoke<Carpa.Collections.IHashObject>("GetLinkManagerData", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}));
		}
		
		/// <summary>
		/// The search text goes under "szsearch" exactly as given; nothing here trims it or checks
		/// it for null.
		/// </summary>
		public void GetGuest(string szsearch, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GetGuest", new Carpa.Collections.HashObject(new string[]{"szsearch"}, new object[]{szsearch}), onSuccess, null);
		}

		public Carpa.Collections.IHashObject GetGuest(string szsearch)
		{
			return Invoke<Carpa.Collections.IHashObject>("GetGuest", new Carpa.Collections.HashObject(new string[]{"szsearch"}, new object[]{szsearch}));
		}
        
    }
}
