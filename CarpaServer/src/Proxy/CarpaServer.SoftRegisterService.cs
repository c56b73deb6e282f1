/*
 * Proxy for the SoftRegisterService endpoint, in which every operation sends one IHashObject under
 * the key "dog". RegSoftDog and CheckSoftDog have only a callback form and deliver an IHashObject.
 * CardNoReg has both a callback overload and a returning overload, typed Boolean.
 */
using System;
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Proxy
{
	public class SoftRegisterServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		public SoftRegisterServiceProxy()
            : base("CarpaServer/CarpaServer.SoftRegisterService.ajax")
		{
		}
		
		/// <summary>
		/// The caller's dog object is placed whole as the single value; this proxy does not read or
		/// alter its fields.
		/// </summary>
		public void RegSoftDog(Carpa.Collections.IHashObject dog, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("RegSoftDog", new Carpa.Collections.HashObject(new string[]{"dog"}, new object[]{dog}), onSuccess, null);
		}

		public void CheckSoftDog(Carpa.Collections.IHashObject dog, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("CheckSoftDog", new Carpa.Collections.HashObject(new string[]{"dog"}, new object[]{dog}), onSuccess, null);
		}
    
		/// <summary>
		/// Same "dog" key as the other two operations, but the result here is a Boolean rather than
		/// an IHashObject.
		/// </summary>
		public void CardNoReg(Carpa.Collections.IHashObject dog, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("CardNoReg", new Carpa.Collections.HashObject(new string[]{"dog"}, new object[]{dog}), onSuccess, null);
		}

		public System.Boolean CardNoReg(Carpa.Collections.IHashObject dog)
		{
			return Invoke<System.Boolean>("CardNoReg", new Carpa.Collections.HashObject(new string[]{"dog"}, new object[]{dog}));
		}
    
    }
}
