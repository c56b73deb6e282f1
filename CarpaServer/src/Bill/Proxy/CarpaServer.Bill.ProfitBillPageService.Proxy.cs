/*
 * Client proxy for the ProfitBillPageService. It derives from BaseBillServiceProxy, which receives
 * this service's .ajax path. Each method names a server web method by string and packs its
 * arguments into a HashObject keyed by parameter name, and list results come back as untyped
 * IList. ProfitCalc and GetArAp exist only in callback form, while ProfitCalcDetails and
 * LoadProfitCalcRecord also have blocking overloads.
 */
namespace CarpaServer.Bill.Proxy
{
	public class ProfitBillPageServiceProxy : BaseBillServiceProxy
	{
		public ProfitBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.ProfitBillPageService.ajax")
		{
		}
		
		public void ProfitCalc(System.Int32 vchtype, System.String btypeid, System.String beginDate, System.String endDate, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			// Four keys map to four values by position. beginDate and endDate are sent as plain
			// strings with no checking here, and vchtype is boxed from an int.
			this.Invoke<System.Collections.IList>("ProfitCalc", new Carpa.Collections.HashObject(new string[] {"vchtype", "btypeid", "beginDate", "endDate"}, new object[] {vchtype, btypeid, beginDate, endDate}), onSuccess, null);
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void ProfitCalcDetails(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			this.Invoke<System.Collections.IList>("ProfitCalcDetails", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.Collections.IList ProfitCalcDetails(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<System.Collections.IList>("ProfitCalcDetails", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void LoadProfitCalcRecord(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			this.Invoke<System.Collections.IList>("LoadProfitCalcRecord", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.Collections.IList LoadProfitCalcRecord(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<System.Collections.IList>("LoadProfitCalcRecord", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		public void GetArAp(System.String btypeid, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			// The result is an IHashObject, delivered only through onSuccess.
			this.Invoke<Carpa.Collections.IHashObject>("GetArAp", new Carpa.Collections.HashObject(new string[] {"btypeid"}, new object[] {btypeid}), onSuccess, null);
		}
	}
}
