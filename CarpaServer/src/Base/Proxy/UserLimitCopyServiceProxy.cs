/*
 * Client-side proxy that forwards two user-permission calls to a remote page service: one returns
 * employee data as a list, and the other triggers a permission copy and returns no value. Both put
 * the single argument under the key "userInfo" and pass it, with the callback, to the inherited
 * Invoke.
 */
namespace CarpaServer.Base.Proxy
{ 
    using System.Collections;
    using System.Collections.Generic;
    
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    public class UserLimitCopyServiceProxy : PageServiceProxy
    {
        public UserLimitCopyServiceProxy () : base("CarpaServer/CarpaServer.Base.UserLimitCopyService.ajax") { }
 
        /// <summary>
        ///获取用户权限
        /// </summary>
        /// <param name="userInfo">查询参数</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetEmployeeInfo(IHashObject userInfo, WebServiceSucceedEventHandler<IList> onSuccess) 
        { 
            base.Invoke<IList> ("GetEmployeeInfo", new HashObject(new string[] { "userInfo" }, new object[] { userInfo }), onSuccess);
        }

 		
		/// <summary>
        ///用户权限复制
        /// </summary>
        /// <param name="userInfo">查询参数</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void CopyEmployeeLimit(IHashObject userInfo, WebServiceSucceedEventHandler onSuccess) 
        { 
            // Uses the non-generic Invoke and handler, so onSuccess receives no typed result.
            base.Invoke ("CopyEmployeeLimit", new HashObject(new string[] { "userInfo" }, new object[] { userInfo }), onSuccess);
        }
	 
    }
}
