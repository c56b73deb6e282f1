/*
 * Wraps the remote CheckPwd method of the VipPwdValidService endpoint named in the base
 * constructor. It sends objCheck under the key "objCheck" and gets a bool back. The callback
 * overload hands the bool to onSuccess, and the other overload returns it.
 */
namespace CarpaServer.Other.VipCard.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class VipPwdValidServiceProxy : Carpa.Net.PageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public VipPwdValidServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipPwdValidService.ajax") {
        }
        /// <summary>
        /// 调用方法 CheckPwd。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckPwd(Carpa.Collections.IHashObject objCheck, WebServiceSucceedEventHandler<bool> onSuccess) {
            this.Invoke<bool>("CheckPwd", new Carpa.Collections.HashObject(new string[] { "objCheck" }, new object[]{
			    objCheck}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckPwd。
        /// </summary>
        public bool CheckPwd(Carpa.Collections.IHashObject objCheck) {
            // Returns the bool directly to the caller.
            return this.Invoke<bool>("CheckPwd", new Carpa.Collections.HashObject(new string[] { "objCheck" }, new object[]{
			    objCheck}));
        }

    }
}
