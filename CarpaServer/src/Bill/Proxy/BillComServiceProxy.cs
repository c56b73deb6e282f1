/*
 * Exposes one call, HHOnlineInterFace, on the shared bill service; it sends an empty HashObject,
 * so no arguments travel, and reports only completion to the success handler.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Bill.BizUtil;
using CarpaServer.Vch.BizUtil;
using CarpaServer.Bill.MultiUnitPackBill.ReuseAll;
using CarpaServer.Base.BizUtil;
using CarpaServer.Stock.BizUtil;
using CarpaServer.Bill.Dao;
using CarpaServer.Base.Dao;
using CarpaServer.CarpaTech.Dao;
using CarpaServer.Stock.Dao;
using CarpaServer.Bill.OtherBill.Dao;
namespace CarpaServer.Bill.Proxy
{
    public class BillComServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Every call through this instance targets the BillComService path passed here.
        /// </summary>
        public BillComServiceProxy() : base("CarpaServer/CarpaServer.Bill.BillComService.ajax") {}
        public void HHOnlineInterFace(WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("HHOnlineInterFace", new HashObject(), onSuccess);
        }
    }
}
