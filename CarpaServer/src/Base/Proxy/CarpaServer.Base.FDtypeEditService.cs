/*
 * Client proxy for FDtypeEditService: each method wraps its single argument in a HashObject under
 * the key "obj" and invokes the remote method of the same name, reporting through onSuccess.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Base.Proxy
{   
    public class FDtypeEditServiceProxy : PageServiceProxy 
	{   
    	public FDtypeEditServiceProxy()
			: base("CarpaServer/CarpaServer.Base.FDtypeEditService.ajax")
		{}
	
    	public void SaveFDtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("SaveFDtypeDataCreate", new HashObject(new String[] { "obj" }, new Object[] {  obj}), onSuccess, null);
		}	

    	/// <summary>
    	/// Unlike the create call, this uses the non-generic Invoke and handler, so no result type
    	/// is declared for it.
    	/// </summary>
    	public void SaveFDtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("SaveFDtypeDataModify", new HashObject(new String[] { "obj" }, new Object[] {  obj}), onSuccess, null);
		}	
	}	
}
