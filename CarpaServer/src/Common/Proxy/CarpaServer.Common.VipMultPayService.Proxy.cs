/*
 * Proxy for VipMultPayService that exposes a single web method, VipInfo, in both callback and
 * blocking forms. The int card id is boxed and sent under the key "cardid", and an untyped IList
 * comes back.
 */
namespace CarpaServer.Common.Proxy
{
	public class VipMultPayServiceProxy : Carpa.Net.PageServiceProxy
	{
		public VipMultPayServiceProxy() : base("CarpaServer/CarpaServer.Common.VipMultPayService.ajax")
		{
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void VipInfo(System.Int32 cardid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			this.Invoke<System.Collections.IList>("VipInfo", new Carpa.Collections.HashObject(new string[] {"cardid"}, new object[] {cardid}), onSuccess, null);
		}
		
		/// <param name="cardid">Web方法参数'cardid'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.Collections.IList VipInfo(System.Int32 cardid)
		{
			return this.Invoke<System.Collections.IList>("VipInfo", new Carpa.Collections.HashObject(new string[] {"cardid"}, new object[] {cardid}));
		}
	}
}
