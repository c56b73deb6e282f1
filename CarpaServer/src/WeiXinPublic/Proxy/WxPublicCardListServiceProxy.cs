/*
 * Proxy for the WxPublicCardListService, built on ReportPageServiceProxy. Its one call,
 * GetCardUrl, sends cardid and returns a string, either through an onSuccess handler or directly.
 */
using System;

namespace CarpaServer.WeiXinPublic.Proxy
{
    public class WxPublicCardListServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public WxPublicCardListServiceProxy() : base("CarpaServer/CarpaServer.WeiXinPublic.WxPublicCardListService.ajax")
        { }

        public void GetCardUrl(string cardid, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetCardUrl", new Carpa.Collections.HashObject(new string[] {
                "cardid"}, new object[] {
                cardid}), onSuccess, null);
        }

        public System.String GetCardUrl(System.String cardid)
        {
            // In this direct overload, the string from Invoke becomes the method's return value.
            return base.Invoke<string>("GetCardUrl", new Carpa.Collections.HashObject(new string[] { 
				"cardid"}, new object[] {
				cardid}));
        }
    }
}
