/*
 * Client-side wrapper for the MyHightAuditUtils address, forwarding a total calculation, two bill
 * checks, a database-name request and batch-audit data. Each operation has a callback overload
 * that passes its typed result to a WebServiceSucceedEventHandler, and a returning overload. Both
 * overloads in a pair build the same HashObject of literal keys for the inherited Invoke. The two
 * bill checks also take a DorneLix.Proxy.VchType, a type from another proxy namespace, and put it
 * into the argument map as it is.
 */
using System.Collections;
using Carpa;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Net;
using Carpa.ComponentModel;

namespace CarpaServer.BillRunner.Proxy
{
    /// <summary>
    /// CarpaServer.BillRunner.MyHightAuditUtils代理类。
    /// </summary>
    public class MyHightAuditUtilsProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public MyHightAuditUtilsProxy()
            : base("CarpaServer/CarpaServer.BillRunner.MyHightAuditUtils.ajax")
        {
        }

        /// <summary>
        /// GetPreferenedTotal。
        /// </summary>
        public void GetPreferenedTotal(IHashObject bill, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The decimal result is handed to onSuccess; the bill hash goes under the key "bill".
            base.Invoke<decimal>("GetPreferenedTotal", new HashObject(new string[] { "bill" }, new object[] { bill }), onSuccess, null);
        }

        /// <summary>
        /// GetPreferenedTotal。
        /// </summary>
        public decimal GetPreferenedTotal(IHashObject bill)
        {
            // Returning form; the decimal comes straight back from Invoke<decimal>.
            return base.Invoke<decimal>("GetPreferenedTotal", new HashObject(new string[] { "bill" }, new object[] { bill }));
        }

        /// <summary>
        /// CheckArLimit。
        /// </summary>
        public void CheckArLimit(IHashObject bill, DorneLix.Proxy.VchType vchType, IList details, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // vchType is sent as the DorneLix VchType value, so the server must accept
            // that type under the key "vchType".
            base.Invoke<bool>("CheckArLimit", new HashObject(new string[] { "bill",
                        "vchType",
                        "details" }, new object[] { bill,
                        vchType,
                        details }), onSuccess, null);
        }

        /// <summary>
        /// CheckArLimit。
        /// </summary>
        public bool CheckArLimit(IHashObject bill, DorneLix.Proxy.VchType vchType, IList details)
        {
            // Returning form; the keys "bill", "vchType" and "details" must stay in the same order
            // as their values, matching the callback overload.
            return base.Invoke<bool>("CheckArLimit", new HashObject(new string[] { "bill",
                        "vchType",
                        "details" }, new object[] { bill,
                        vchType,
                        details }));
        }

        /// <summary>
        /// CheckBtypeCQAR。
        /// </summary>
        public void CheckBtypeCQAR(IHashObject bill, DorneLix.Proxy.VchType vchType, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Like CheckArLimit without the details list: two keys, "bill" then "vchType", with a
            // bool result delivered to onSuccess.
            base.Invoke<bool>("CheckBtypeCQAR", new HashObject(new string[] { "bill",
                        "vchType" }, new object[] { bill,
                        vchType }), onSuccess, null);
        }

        /// <summary>
        /// CheckBtypeCQAR。
        /// </summary>
        public bool CheckBtypeCQAR(IHashObject bill, DorneLix.Proxy.VchType vchType)
        {
            // Returning bool form of CheckBtypeCQAR.
            return base.Invoke<bool>("CheckBtypeCQAR", new HashObject(new string[] { "bill",
                        "vchType" }, new object[] { bill,
                        vchType }));
        }

        /// <summary>
        /// GetDbName。
        /// </summary>
        public void GetDbName(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
        {
            // Uses the non-generic Invoke with a non-generic handler, so neither overload declares
            // a result type or hands a typed value back.
            base.Invoke("GetDbName", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
        }

        /// <summary>
        /// GetDbName。
        /// </summary>
        public void GetDbName(IHashObject queryParams)
        {
            // This form also returns nothing; the queryParams hash is sent as is under the key
            // "queryParams".
            base.Invoke("GetDbName", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }));
        }

        /// <summary>
        /// GetAuditData 批量审核——参数及后台方法。
        /// </summary>
        public void GetAuditData(int level, IList list, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // level is an int boxed into the argument array, and list is an IList passed
            // unchanged. A single IHashObject result reaches onSuccess.
            base.Invoke<IHashObject>("GetAuditData", new HashObject(new string[] { "level",
                        "list" }, new object[] { level,
                        list }), onSuccess, null);
        }

        /// <summary>
        /// GetAuditData 批量审核——参数及后台方法。
        /// </summary>
        public IHashObject GetAuditData(int level, IList list)
        {
            // Returning form, with the same "level" and "list" keys in the same order.
            return base.Invoke<IHashObject>("GetAuditData", new HashObject(new string[] { "level",
                        "list" }, new object[] { level,
                        list }));
        }
    }
}
