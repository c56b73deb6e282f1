/*
 * Client-side proxy for the DtypeEditService endpoint. Each method puts its arguments into a
 * HashObject keyed by the parameter names. It then passes that HashObject, with the remote method
 * name, to the inherited Invoke. CanBeClass and GetDtypeCustomFields come as a pair: one overload
 * takes a success callback and the other blocks and returns the typed result. The remaining calls
 * have only the callback form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Base.Proxy
{
	public class DtypeEditServiceProxy: Carpa.Net.PageServiceProxy
	{
		public DtypeEditServiceProxy(): base("CarpaServer/CarpaServer.Base.DtypeEditService.ajax"){}

		/// <summary>
		/// The key string "typeId", not the C# parameter name, labels the argument inside the
		/// HashObject, so renaming the parameter alone leaves the call as it was.
		/// </summary>
		public void CanBeClass(String typeId, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("CanBeClass",new HashObject(new string[]{"typeId"},typeId),onSuccess);
		}
		public int CanBeClass(String typeId)
		{
			return this.Invoke<Int32>("CanBeClass",new HashObject(new string[]{"typeId"},typeId));
		}

		public void CheckBaseInfo(String dTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("CheckBaseInfo",new HashObject(new string[]{"dTypeId"},dTypeId),onSuccess);
		}

		public void SaveDtypeDataCreate(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("SaveDtypeDataCreate",new HashObject(new string[]{"obj"},obj),onSuccess);
		}

		/// <summary>
		/// With no arguments, an empty HashObject is passed rather than null.
		/// </summary>
		public void GetDtypeCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetDtypeCustomFields",new HashObject(),onSuccess);
		}
		public IList GetDtypeCustomFields()
		{
			return this.Invoke<IList>("GetDtypeCustomFields",new HashObject());
		}

		/// <summary>
		/// The callback here is the non-generic WebServiceSucceedEventHandler, unlike
		/// SaveDtypeDataCreate, so its handler type carries no result.
		/// </summary>
		public void SaveDtypeDataModify(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SaveDtypeDataModify",new HashObject(new string[]{"obj"},obj),onSuccess);
		}

		public void GetDtypeCustomInfo(String dtypeId, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("GetDtypeCustomInfo",new HashObject(new string[]{"dtypeId"},dtypeId),onSuccess);
		}

		public void SaveDtypeCustomInfo(Carpa.Collections.IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("SaveDtypeCustomInfo",new HashObject(new string[]{"param"},param),onSuccess);
		}

	}
}
