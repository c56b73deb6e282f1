/*
 * Proxies BillDownService with two paired operations, DownBill and GetShopName. Each is available
 * with a success handler or as a direct return, and arguments are packed by name into a
 * HashObject.
 */
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.QKShop.Proxy {
    public class BillDownServiceProxy : PageServiceProxy {
        public BillDownServiceProxy() : base("CarpaServer/CarpaServer.Other.QKShop.BillDownService.ajax") {}

        /// <summary>
        /// All eight arguments are strings, dates included, so any formatting is left to the
        /// caller. The key and value arrays must list them in the same order, since pairing is by
        /// position.
        /// </summary>
        public void DownBill(string begindate, string enddate, string billStute, string billcode, string fu_id, string shopname, string shopid, string Auto, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("DownBill", new HashObject(new string[] { "begindate", "enddate", "billStute", "billcode", "fu_id", "shopname", "shopid", "Auto" }, new object[] { begindate, enddate, billStute, billcode, fu_id, shopname, shopid, Auto }), onSuccess);
        }

        /// <summary>
        /// Sends the same eight keys as above and returns the string reply instead of passing it to
        /// a handler.
        /// </summary>
        public string DownBill(string begindate, string enddate, string billStute, string billcode, string fu_id, string shopname, string shopid, string Auto) {
            return Invoke<string>("DownBill", new HashObject(new string[] { "begindate", "enddate", "billStute", "billcode", "fu_id", "shopname", "shopid", "Auto" }, new object[] { begindate, enddate, billStute, billcode, fu_id, shopname, shopid, Auto }));
        }

        /// <summary>
        /// No arguments are sent, and the returned IList is handed to onSuccess.
        /// </summary>
        public void GetShopName(WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetShopName", new HashObject(), onSuccess);
        }

        public IList GetShopName() {
            return Invoke<IList>("GetShopName", new HashObject());
        }


    }
}
