/*
 * Client proxy for IXNEDORInputService. GetIXNEDOR asks for an IHashObject by its int xid, and
 * SaveIXNEDOR sends a single parameter object. SaveIXNEDORList sends a header object plus a list
 * under the keys "obj" and "list". All three have only callback forms, and each hands an
 * IHashObject result to onSuccess.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.IXNEDOR.Proxy
{   
    public class IXNEDORInputServiceProxy : PageServiceProxy 
	{   
    	public IXNEDORInputServiceProxy()
			: base("CarpaServer/CarpaServer.IXNEDOR.IXNEDORInputService.ajax")
		{}
	
    	public void GetIXNEDOR(int xid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("GetIXNEDOR", new HashObject(new String[] { "xid" }, new Object[] {  xid}), onSuccess, null);
		}	

    	public void SaveIXNEDOR(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("SaveIXNEDOR", new HashObject(new String[] { "param" }, new Object[] {  param}), onSuccess, null);
		}	

    	public void SaveIXNEDORList(IHashObject obj, System.Collections.IList list, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("SaveIXNEDORList", new HashObject(new String[] { "obj", "list" }, new Object[] {  obj, list}), onSuccess, null);
		}	
	}	
}
