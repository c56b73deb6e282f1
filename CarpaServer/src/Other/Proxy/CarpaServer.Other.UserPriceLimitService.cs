/*
 * Client proxy for UserPriceLimitService. GetEmploySource takes no arguments and
 * LoadBrGridDataPrice takes an etypeid, and both hand an IList to onSuccess. SetBaseRightPrice
 * sends a parameter object and comes in a callback form and a handler-free form.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{   
    public class UserPriceLimitServiceProxy : PageServiceProxy 
	{   
    	public UserPriceLimitServiceProxy()
			: base("CarpaServer/CarpaServer.Other.UserPriceLimitService.ajax")
		{}
	
    	public void GetEmploySource( WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("GetEmploySource", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	

    	public void LoadBrGridDataPrice(String etypeid, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("LoadBrGridDataPrice", new HashObject(new String[] { "etypeid" }, new Object[] {  etypeid}), onSuccess, null);
		}	

    	public void SetBaseRightPrice(IHashObject param, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("SetBaseRightPrice", new HashObject(new String[] { "param" }, new Object[] {  param}), onSuccess, null);
		}	
    	/// <summary>
    	/// Handler-free form of SetBaseRightPrice: it sends the same "param" key and returns
    	/// nothing to the caller.
    	/// </summary>
    	public void SetBaseRightPrice(IHashObject param)
		{
			 
			base.Invoke("SetBaseRightPrice", new HashObject(new String[] { "param" }, new Object[] {  param}));
		}	
	}	
}
