/*
 * Client proxies for two page services, each bound to a fixed ajax service path through the
 * PageServiceProxy constructor. ZCtypeEditServiceProxy turns each call into a HashObject of named
 * arguments plus a literal method name and passes it to the inherited Invoke. Results come back
 * only through onSuccess callbacks. SendHistoryDateServiceProxy adds nothing beyond its path.
 */
namespace CarpaServer.Base.Proxy
{
    using System;
    using Carpa.Net;
    using Carpa.Collections;
    using Carpa.LangResource;

    public class ZCtypeEditServiceProxy : PageServiceProxy
    {
        public ZCtypeEditServiceProxy() 
            : base("CarpaServer/CarpaServer.Base.ZCtypeEditService.ajax")
        {
        }

	        public void CheckBaseInfo(
		        IHashObject objCheck,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "CheckBaseInfo";
		        string[] names = new string[] { "objCheck" };
		        Object[] values = new Object[] { objCheck };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }
        
        public void SaveZCtypeDataCreate(
		        IHashObject obj,
		        WebServiceSucceedEventHandler<IHashObject> onSuccess) 
	        {
		        string method = "SaveZCtypeDataCreate";
		        string[] names = new string[] { "obj" };
		        Object[] values = new Object[] { obj };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<IHashObject>(method, args, onSuccess, null);
	        }

        
        /// <summary>
        /// Uses the non-generic Invoke with a non-generic handler, so unlike SaveZCtypeDataCreate
        /// no typed result object is delivered to onSuccess.
        /// </summary>
        public void SaveZCtypeDataModify(
		        IHashObject obj,
		        WebServiceSucceedEventHandler onSuccess) 
	        {
		        string method = "SaveZCtypeDataModify";
		        string[] names = new string[] { "obj" };
		        Object[] values = new Object[] { obj };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke(method, args, onSuccess, null);
	        }
	
    }
    
    /// <summary>
    /// Declares no methods of its own; it only fixes the SendHistoryDateService path for whatever
    /// the base class offers.
    /// </summary>
    public class SendHistoryDateServiceProxy : PageServiceProxy
    {
        public SendHistoryDateServiceProxy() 
            : base("CarpaServer/CarpaServer.Base.SendHistoryDateService.ajax")
        {
        }
    }
}
