/*
 * Exposes one remote operation, GetPtypeSNInput, which yields an IList either to a callback or
 * directly from the call.
 */
using System.Collections;

namespace CarpaServer.Tc.Proxy
{
	public class SnCodeSelectorServiceProxy : Carpa.Net.PageServiceProxy
	{
		public SnCodeSelectorServiceProxy() : base("CarpaServer/CarpaServer.Tc.SnCodeSelectorService.ajax") { }
		/// <summary>
		/// Three strings and one IHashObject are sent under four keys; objdata travels as a single
		/// nested value rather than being merged into the top-level keys.
		/// </summary>
		public void GetPtypeSNInput(string vchtype, string ktypeid, string snCode, Carpa.Collections.IHashObject objdata, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetPtypeSNInput", new Carpa.Collections.HashObject(new string[] { "vchtype", "ktypeid", "snCode", "objdata"}, vchtype, ktypeid, snCode, objdata), onSuccess); }
		public IList GetPtypeSNInput(string vchtype, string ktypeid, string snCode, Carpa.Collections.IHashObject objdata) { return base.Invoke<IList>("GetPtypeSNInput", new Carpa.Collections.HashObject(new string[] { "vchtype", "ktypeid", "snCode", "objdata"}, vchtype, ktypeid, snCode, objdata)); }
	}
}
