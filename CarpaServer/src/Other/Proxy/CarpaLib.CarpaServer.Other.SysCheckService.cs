/*
 * Client proxy for SysCheckService. It offers InvaliAllDateCache, which takes no arguments, and
 * CheckIsHighLevel, which sends EtypeID and UserLimit and yields a Boolean. Both calls exist as an
 * onSuccess callback form and as a form without a handler.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{   
    public class SysCheckServiceProxy : PageServiceProxy 
	{   
    	public SysCheckServiceProxy()
			: base("CarpaServer/CarpaServer.Other.SysCheckService.ajax")
		{}
	
    	public void InvaliAllDateCache( WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("InvaliAllDateCache", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	
    	/// <summary>
    	/// Sends the same empty argument set with no handler, so this method gives the caller no
    	/// result.
    	/// </summary>
    	public void InvaliAllDateCache()
		{
			 
			base.Invoke("InvaliAllDateCache", new HashObject(new String[] { }, new Object[] {  }));
		}	

    	public void CheckIsHighLevel(String EtypeID, String UserLimit, WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			 
			base.Invoke<Boolean>("CheckIsHighLevel", new HashObject(new String[] { "EtypeID", "UserLimit" }, new Object[] {  EtypeID, UserLimit}), onSuccess, null);
		}	
    	/// <summary>
    	/// Returns the Boolean from Invoke directly instead of through a handler.
    	/// </summary>
    	public Boolean CheckIsHighLevel(String EtypeID, String UserLimit)
		{
			 
			return base.Invoke<Boolean>("CheckIsHighLevel", new HashObject(new String[] { "EtypeID", "UserLimit" }, new Object[] {  EtypeID, UserLimit}));
		}	
	}	
}
