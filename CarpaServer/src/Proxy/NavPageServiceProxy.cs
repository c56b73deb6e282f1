/*
 * Wraps the operations of one remote page service so callers can invoke them as ordinary methods.
 * Every call passes the operation name as a string and a HashObject whose key array lines up,
 * position by position, with the values after it. Operations that take no arguments send an empty
 * HashObject. Each operation comes in a pair: one form hands the result to a
 * WebServiceSucceedEventHandler, and the other returns it from the call.
 */
using System.Collections;

namespace CarpaServer.Proxy
{
    public class NavPageServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// The base constructor receives the service address, and every call in this class goes
        /// there.
        /// </summary>
        public NavPageServiceProxy() : base("CarpaServer/CarpaServer.NavPageService.ajax") { }
		public void GetLoge(Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("GetLoge", new Carpa.Collections.HashObject(), onSuccess); }
		public string GetLoge() { return base.Invoke<string>("GetLoge", new Carpa.Collections.HashObject()); }

		/// <summary>
		/// Key casing is not shared across operations: it is navname here but navName in the delete
		/// and save calls, so keep each key spelled as it stands.
		/// </summary>
		public void GetIconConfig(string etypeid, string navname, int product_hh, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetIconConfig", new Carpa.Collections.HashObject(new string[] { "etypeid", "navname", "product_hh"}, etypeid, navname, product_hh), onSuccess); }
		public IList GetIconConfig(string etypeid, string navname, int product_hh) { return base.Invoke<IList>("GetIconConfig", new Carpa.Collections.HashObject(new string[] { "etypeid", "navname", "product_hh"}, etypeid, navname, product_hh)); }

		/// <summary>
		/// Both forms send the same three keys; the callback form's handler takes no result, and
		/// the returning form returns nothing.
		/// </summary>
		public void DeleteIconConfigNew(string navName, string btnCaption, string etypeid, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("DeleteIconConfigNew", new Carpa.Collections.HashObject(new string[] { "navName", "btnCaption", "etypeid"}, navName, btnCaption, etypeid), onSuccess); }
		public void DeleteIconConfigNew(string navName, string btnCaption, string etypeid) { base.Invoke("DeleteIconConfigNew", new Carpa.Collections.HashObject(new string[] { "navName", "btnCaption", "etypeid"}, navName, btnCaption, etypeid)); }

		/// <summary>
		/// configList is passed as one IList value under a single key, alongside the same etypeid
		/// and product_hh that GetIconConfig takes.
		/// </summary>
		public void SaveIconConfig(string navName, string etypeid, int product_hh, IList configList, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("SaveIconConfig", new Carpa.Collections.HashObject(new string[] { "navName", "etypeid", "product_hh", "configList"}, navName, etypeid, product_hh, configList), onSuccess); }
		public void SaveIconConfig(string navName, string etypeid, int product_hh, IList configList) { base.Invoke("SaveIconConfig", new Carpa.Collections.HashObject(new string[] { "navName", "etypeid", "product_hh", "configList"}, navName, etypeid, product_hh, configList)); }

		public void GetUser(Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetUser", new Carpa.Collections.HashObject(), onSuccess); }
		public IList GetUser() { return base.Invoke<IList>("GetUser", new Carpa.Collections.HashObject()); }

		public void GetIconFunction(Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetIconFunction", new Carpa.Collections.HashObject(), onSuccess); }
		public IList GetIconFunction() { return base.Invoke<IList>("GetIconFunction", new Carpa.Collections.HashObject()); }

		public void GetBTypeIni2(Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetBTypeIni2", new Carpa.Collections.HashObject(), onSuccess); }
		public IList GetBTypeIni2() { return base.Invoke<IList>("GetBTypeIni2", new Carpa.Collections.HashObject()); }

		/// <summary>
		/// GetMainPageGrid and GetMainPageData take the same int flag under the same key, and both
		/// yield an IList.
		/// </summary>
		public void GetMainPageGrid(int flag, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetMainPageGrid", new Carpa.Collections.HashObject(new string[] { "flag"}, flag), onSuccess); }
		public IList GetMainPageGrid(int flag) { return base.Invoke<IList>("GetMainPageGrid", new Carpa.Collections.HashObject(new string[] { "flag"}, flag)); }

		public void GetMainPageData(int flag, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetMainPageData", new Carpa.Collections.HashObject(new string[] { "flag"}, flag), onSuccess); }
		public IList GetMainPageData(int flag) { return base.Invoke<IList>("GetMainPageData", new Carpa.Collections.HashObject(new string[] { "flag"}, flag)); }

		/// <summary>
		/// Unlike the list operations, this one yields a single IHashObject rather than an IList.
		/// </summary>
		public void GetMainPageCaption(Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetMainPageCaption", new Carpa.Collections.HashObject(), onSuccess); }
		public Carpa.Collections.IHashObject GetMainPageCaption() { return base.Invoke<Carpa.Collections.IHashObject>("GetMainPageCaption", new Carpa.Collections.HashObject()); }
    }
}
