/*
 * Calls a remote page service by operation name through the inherited Invoke, passing each
 * argument under the string key written beside it.
 */
using System.Collections;

namespace CarpaServer.Other.Proxy
{
	public class BillStyleConfigServiceProxy : Carpa.Net.PageServiceProxy
	{
		public BillStyleConfigServiceProxy() : base("CarpaServer/CarpaServer.Other.BillStyleConfigService.ajax") { }

		public void GetBillConfig(string BillType, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetBillConfig", new Carpa.Collections.HashObject(new string[] { "BillType"}, BillType), onSuccess); }
		public IList GetBillConfig(string BillType) { return base.Invoke<IList>("GetBillConfig", new Carpa.Collections.HashObject(new string[] { "BillType"}, BillType)); }

		/// <summary>
		/// Unlike GetBillConfig, only a callback form exists here, and that callback receives no
		/// result value.
		/// </summary>
		public void UpdateCfg(string vchType, string usedType, string groupID, string isDis, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("UpdateCfg", new Carpa.Collections.HashObject(new string[] { "vchType", "usedType", "groupID", "isDis"}, vchType, usedType, groupID, isDis), onSuccess); }
	}
}
