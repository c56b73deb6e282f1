/*
 * Client proxy for CheckPrintPasswordService with one call, GetPintPassword. It sends the int
 * vchtype and passes the IHashObject result to onSuccess.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{   
    public class CheckPrintPasswordServiceProxy : PageServiceProxy 
	{   
    	public CheckPrintPasswordServiceProxy()
			: base("CarpaServer/CarpaServer.Other.CheckPrintPasswordService.ajax")
		{}
	
    	public void GetPintPassword(int vchtype, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("GetPintPassword", new HashObject(new String[] { "vchtype" }, new Object[] {  vchtype}), onSuccess, null);
		}	
	}	
}
