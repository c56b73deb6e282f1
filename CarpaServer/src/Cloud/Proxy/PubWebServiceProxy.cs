/*
 * Proxy for the public web service; each method wraps its one argument under the key "data" and
 * invokes the remote method named by its string. CreatePath exists twice: one overload hands the
 * string result to onSuccess, the other returns it directly.
 */
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Base.Proxy;

namespace CarpaServer.Cloud.Proxy
{
	public class PubWebServiceProxy : PageServiceProxy
	{
		public PubWebServiceProxy()
			: base("CarpaServer/CarpaServer.Cloud.PubWebService.ajax")
		{

		}
		#region 卡券登记
		public void CardNoReg(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke<IHashObject>("CardNoReg", new HashObject(new string[] { "data" }, data), onSuccess, null);
		}


		#endregion
		#region 小助手电子单据服务接口
		/// <summary>
		/// 小助手电子单据服务接口
		/// </summary>
		public void PunWebSoft(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke<IHashObject>("PunWebSoft", new HashObject(new string[] { "data" }, data), onSuccess, null);
		}
		#endregion


		#region 新建文件目录
		/// <summary>
		/// 新建文件目录
		/// </summary>
		public void CreatePath(IHashObject data, WebServiceSucceedEventHandler<string> onSuccess)
		{
			this.Invoke<string>("CreatePath", new HashObject(new string[] { "data" }, data), onSuccess, null);
		}
		public string CreatePath(IHashObject data)
		{
			// Returns the server's string directly, so the caller waits for the round trip instead
			// of getting a callback.
			return this.Invoke<string>("CreatePath", new HashObject(new string[] { "data" }, data));
		}
		#endregion
	}
}
