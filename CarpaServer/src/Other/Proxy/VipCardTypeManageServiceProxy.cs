/*
 * Proxy for the VipCardTypeManageService ajax path, built on the report page proxy base. Each
 * method names a remote operation and wraps its argument in a one-entry HashObject under a fixed
 * key. It hands both to Invoke, either with a success handler or returning Invoke's result
 * directly.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class VipCardTypeManageServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public VipCardTypeManageServiceProxy():base("CarpaServer/CarpaServer.Other.VipCardTypeManageService.ajax")
        {
        }

        /// <summary>
        /// DeleteCardType and CheckCard exist only in callback form, so their int and IList results
        /// reach the caller only through onSuccess.
        /// </summary>
        public void DeleteCardType(IHashObject obj, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("DeleteCardType", new HashObject(new string[]{ 
                "obj"}, new object[]{
                obj
                }), onSuccess,null);
        }

        public void CheckCard(int cardID, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("CheckCard", new HashObject(new string[]{ 
                "cardID"}, new object[]{
                cardID
                }), onSuccess,null);
        }

        /// <summary>
        /// The two isExistCardType overloads send the same operation name and the same "cardID"
        /// key. This one reports the bool through onSuccess, while the one below returns it.
        /// </summary>
        public void isExistCardType(int cardID, WebServiceSucceedEventHandler< bool > onSuccess)
        {
            Invoke < bool >("isExistCardType", new HashObject(new string[]{ 
                "cardID"}, new object[]{
                cardID
                }), onSuccess,null);
        }

        public bool isExistCardType(int cardID)
        {
            return Invoke < bool >("isExistCardType", new HashObject(new string[]{ 
                "cardID"}, new object[]{
                cardID
                }));
        }
    }
}
