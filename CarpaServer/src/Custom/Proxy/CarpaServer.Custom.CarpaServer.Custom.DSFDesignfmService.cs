/*
 * Client proxy for DSFDesignfmService, which covers DSF custom fields and their expressions. Every
 * call method builds a HashObject whose key array and value array keep the same order and length,
 * then calls the inherited Invoke with a method name that must match the remote one exactly. The
 * Get methods and SetExpression come in pairs: one overload takes an onSuccess handler and passes
 * null as its trailing argument, and the other returns Invoke's result directly.
 * SaveDSFCustomFields, IsHasDsfColumnName and DeleteExpression exist only in the callback form.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Custom.Proxy
{   
    public class DSFDesignfmServiceProxy : PageServiceProxy 
	{   
    	public DSFDesignfmServiceProxy()
			: base("CarpaServer/CarpaServer.Custom.DSFDesignfmService.ajax")
		{}
	
    	/// <summary>
    	/// Sends the whole field definition as one IHashObject under the key "obj", and onSuccess
    	/// receives an int.
    	/// </summary>
    	public void SaveDSFCustomFields(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			 
			base.Invoke<int>("SaveDSFCustomFields", new HashObject(new String[] { "obj" }, new Object[] {  obj}), onSuccess, null);
		}	

    	public void GetDSFCustomFields(String field, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("GetDSFCustomFields", new HashObject(new String[] { "field" }, new Object[] {  field}), onSuccess, null);
		}	
    	public IHashObject GetDSFCustomFields(String field)
		{
			 
			return base.Invoke<IHashObject>("GetDSFCustomFields", new HashObject(new String[] { "field" }, new Object[] {  field}));
		}	

    	/// <summary>
    	/// Parameterless calls still send a HashObject built from two empty arrays rather than
    	/// null.
    	/// </summary>
    	public void GetDSFAllCustomFields( WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("GetDSFAllCustomFields", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	
    	public System.Collections.IList GetDSFAllCustomFields()
		{
			 
			return base.Invoke<System.Collections.IList>("GetDSFAllCustomFields", new HashObject(new String[] { }, new Object[] {  }));
		}	

    	public void GetBaseTypeList( WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("GetBaseTypeList", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	
    	public System.Collections.IList GetBaseTypeList()
		{
			 
			return base.Invoke<System.Collections.IList>("GetBaseTypeList", new HashObject(new String[] { }, new Object[] {  }));
		}	

    	/// <summary>
    	/// Sends both the column name and its display name. The Boolean result comes only through
    	/// onSuccess, since there is no returning overload.
    	/// </summary>
    	public void IsHasDsfColumnName(String columnName, String showName, WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			 
			base.Invoke<Boolean>("IsHasDsfColumnName", new HashObject(new String[] { "columnName", "showName" }, new Object[] {  columnName, showName}), onSuccess, null);
		}	

    	public void GetBaseInfoCustomFields(String mode, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("GetBaseInfoCustomFields", new HashObject(new String[] { "mode" }, new Object[] {  mode}), onSuccess, null);
		}	
    	public System.Collections.IList GetBaseInfoCustomFields(String mode)
		{
			 
			return base.Invoke<System.Collections.IList>("GetBaseInfoCustomFields", new HashObject(new String[] { "mode" }, new Object[] {  mode}));
		}	

    	/// <summary>
    	/// An expression is addressed by vchtype, columnName and vchCode together. The four values
    	/// are placed in the same order as their key names, so adding or reordering a parameter
    	/// means editing both arrays alike.
    	/// </summary>
    	public void SetExpression(int vchtype, String columnName, String expression, int vchCode, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("SetExpression", new HashObject(new String[] { "vchtype", "columnName", "expression", "vchCode" }, new Object[] {  vchtype, columnName, expression, vchCode}), onSuccess, null);
		}	
    	/// <summary>
    	/// Returns void like the callback form and issues the call without any handler.
    	/// </summary>
    	public void SetExpression(int vchtype, String columnName, String expression, int vchCode)
		{
			 
			base.Invoke("SetExpression", new HashObject(new String[] { "vchtype", "columnName", "expression", "vchCode" }, new Object[] {  vchtype, columnName, expression, vchCode}));
		}	

    	/// <summary>
    	/// Looks up the expression by the same three values SetExpression uses, leaving out the
    	/// expression text itself.
    	/// </summary>
    	public void GetExpression(int vchtype, String columnName, int vchCode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("GetExpression", new HashObject(new String[] { "vchtype", "columnName", "vchCode" }, new Object[] {  vchtype, columnName, vchCode}), onSuccess, null);
		}	
    	public IHashObject GetExpression(int vchtype, String columnName, int vchCode)
		{
			 
			return base.Invoke<IHashObject>("GetExpression", new HashObject(new String[] { "vchtype", "columnName", "vchCode" }, new Object[] {  vchtype, columnName, vchCode}));
		}	

    	/// <summary>
    	/// Deletes by columnName alone, without the vchtype and vchCode that SetExpression and
    	/// GetExpression take.
    	/// </summary>
    	public void DeleteExpression(String columnName, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("DeleteExpression", new HashObject(new String[] { "columnName" }, new Object[] {  columnName}), onSuccess, null);
		}	
	}	
}
