/*
 * Client calls to the fold-bill settle service: GetVocherBalance returns an IHashObject through
 * its handler, and LoadFoldBillDetails returns an IList either to a handler or directly. Each call
 * nests the caller's hash object whole under one key and names the remote method by string for the
 * inherited Invoke.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Vch.ReuseAll;
using CarpaServer.Vch.BizUtil;
using CarpaServer.Vch.Dao;
using CarpaServer.Accts.BizUtil;
using CarpaServer.Base.BizUtil;
using CarpaServer.Bill.ReuseAll;
using CarpaServer.Bill.BizUtil;
using CarpaServer.Stock.ReuseAll;
using CarpaServer.Stock.BizUtil;
using CarpaServer.FDB.ReuseAll;
using CarpaServer.FDB.BizUtil;
using CarpaBasicService;
namespace CarpaServer.Vch.Proxy
{
    public class FoldBillSettleServiceProxy : PageServiceProxy
    {
        public FoldBillSettleServiceProxy() : base("CarpaServer/CarpaServer.Vch.FoldBillSettleService.ajax") {}
        /// <summary>
        /// Only a handler form exists, so this proxy offers no way to get the balance object back
        /// as a return value.
        /// </summary>
        public void GetVocherBalance(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("GetVocherBalance", new HashObject(new string[]{"param"}, param), onSuccess);
        }
        public void LoadFoldBillDetails(IHashObject parameters, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("LoadFoldBillDetails", new HashObject(new string[]{"parameters"}, parameters), onSuccess);
        }
        public IList LoadFoldBillDetails(IHashObject parameters)
        {
            return Invoke<IList>("LoadFoldBillDetails", new HashObject(new string[]{"parameters"}, parameters));
        }
    }
}
