/*
 * Proxy for the VipAutoDiscountEditService ajax path on a plain PageServiceProxy base. Arguments
 * go into a one-entry HashObject, and the value travels under the key string rather than under the
 * C# parameter name. DoSave and GetDiscountEnd have only callback forms. CheckData also has a form
 * that returns the IHashObject from Invoke.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipAutoDiscountEditServiceProxy:PageServiceProxy
    {
        public VipAutoDiscountEditServiceProxy():base("CarpaServer/CarpaServer.Other.VipCard.VipAutoDiscountEditService.ajax")
        {
        }

        public void DoSave(IHashObject queryParams, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("DoSave", new HashObject(new string[]{ 
                "queryParams"}, new object[]{
                queryParams
                }), onSuccess,null);
        }

        public void GetDiscountEnd(IHashObject queryParams, WebServiceSucceedEventHandler< string > onSuccess)
        {
            Invoke < string >("GetDiscountEnd", new HashObject(new string[]{ 
                "queryParams"}, new object[]{
                queryParams
                }), onSuccess,null);
        }

        public void CheckData(IHashObject checkItem, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            Invoke < IHashObject >("CheckData", new HashObject(new string[]{ 
                "checkItem"}, new object[]{
                checkItem
                }), onSuccess,null);
        }

        /// <summary>
        /// This is the same operation and "checkItem" key as the callback CheckData above, but the
        /// caller gets the IHashObject as the return value instead of through a handler.
        /// </summary>
        public IHashObject CheckData(IHashObject checkItem)
        {
            return Invoke < IHashObject >("CheckData", new HashObject(new string[]{ 
                "checkItem"}, new object[]{
                checkItem
                }));
        }
    }
}
