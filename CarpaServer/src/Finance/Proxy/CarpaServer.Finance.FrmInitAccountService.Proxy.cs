/*
 * Proxy for FrmInitAccountService, built on TreeReportPageServiceProxy, which receives this
 * service's .ajax path. Each method sends its arguments in a HashObject keyed by parameter name
 * and invokes the server method with the matching string name. CheckDate is offered only with a
 * callback. ModifyFtype, CheckAtypeRelate and WorkInAccount each have both a callback and a
 * blocking overload.
 */
namespace CarpaServer.Finance.Proxy
{
	public class FrmInitAccountServiceProxy : AllaLia.Report.Proxy.TreeReportPageServiceProxy
	{
		public FrmInitAccountServiceProxy() : base("CarpaServer/CarpaServer.Finance.FrmInitAccountService.ajax")
		{
		}
		
		public void CheckDate(System.String aTypeId, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			// The key is spelled "aTypeId" with this exact casing and must match the server's
			// parameter name.
			this.Invoke<System.Boolean>("CheckDate", new Carpa.Collections.HashObject(new string[] {"aTypeId"}, new object[] {aTypeId}), onSuccess, null);
		}
		
		public void ModifyFtype(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			this.Invoke<System.Int32>("ModifyFtype", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		
		public int ModifyFtype(Carpa.Collections.IHashObject obj)
		{
			// Blocking form that returns the Int32 result, declared here through its C# alias int.
			return this.Invoke<System.Int32>("ModifyFtype", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		public void CheckAtypeRelate(Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("CheckAtypeRelate", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		/// <returns>Web方法返回值。</returns>
		public System.Boolean CheckAtypeRelate()
		{
			// No arguments are needed, so an empty HashObject is sent and the caller blocks until
			// the Boolean arrives.
			return Invoke<System.Boolean>("CheckAtypeRelate", new Carpa.Collections.HashObject());
		}
		
		public void WorkInAccount(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			this.Invoke<System.Int32>("WorkInAccount", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public int WorkInAccount(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<System.Int32>("WorkInAccount", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
	}
}
