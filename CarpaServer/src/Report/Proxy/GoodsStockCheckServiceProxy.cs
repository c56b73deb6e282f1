/*
 * Proxy for a stock check service. Each method calls an operation named by the same string as the
 * method, and passes its arguments as a HashObject whose key array and value array pair by
 * position. Most operations return an IList, IHashObject, int or bool. PartCheckMerge,
 * UpdateCheckHistory and DeleteCheckData use the non-generic Invoke with an untyped handler, so
 * they yield no typed result. Many operations come in a callback form and a returning form.
 * Others, such as GetPtypeList, UpdateBillNumber and StockToDly, exist only as callbacks.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Report.Proxy
{
    /// <summary>
    ///商品盘点单ServiceProxy类
    /// </summary>
    public partial class GoodsStockCheckServiceProxy : BaseReportPageServiceProxy
    {
        /// <summary>
        ///商品盘点单构造函数 
        /// </summary> 
        public GoodsStockCheckServiceProxy() : base("CarpaServer/CarpaServer.Report.GoodsStockCheckService.ajax")
        {
        } 
        /// <summary>
        ///商品盘点单GetDataSource方法
        /// </summary>
		public void GetDataSource(IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // queryParams is sent whole under the key "queryParams". The rows arrive at onSuccess
            // as an untyped IList.
            Invoke<IList>("GetDataSource", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetDataSource方法
        /// </summary>
		public IList GetDataSource(IHashObject queryParams)
        {
            // Returning form of GetDataSource. It gives back the IList directly.
            return Invoke<IList>("GetDataSource", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}));
        }

        /// <summary>
        ///商品盘点单PartCheckMerge方法
        /// </summary>
		public void PartCheckMerge(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
        {
            // Uses the non-generic Invoke with a plain WebServiceSucceedEventHandler, so onSuccess
            // marks completion but carries no typed result.
            Invoke("PartCheckMerge", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单UpdateCheckHistory方法
        /// </summary>
		public void UpdateCheckHistory(IHashObject pageParms, WebServiceSucceedEventHandler onSuccess)
        {
            // The key is spelled "pageParms", following the parameter name, while StockToDly uses
            // "pageParam" and SaveCheckData uses "pageParams". Changing any of these spellings
            // changes the key that is sent.
            Invoke("UpdateCheckHistory", new HashObject(new string[]{"pageParms"}, new object[]{pageParms}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单RefurbishGoods方法
        /// </summary>
		public void RefurbishGoods(IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Callback only. The IList result is delivered to onSuccess.
            Invoke<IList>("RefurbishGoods", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetPtypeList方法
        /// </summary>
		public void GetPtypeList(IHashObject queryParams, string pdmode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Two entries are sent, "queryParams" and "pdmode", and they pair with their values by
            // array position.
            Invoke<IList>("GetPtypeList", new HashObject(new string[]{"queryParams", "pdmode"}, new object[]{queryParams, pdmode}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetPtypeListMulti方法
        /// </summary>
		public void GetPtypeListMulti(IList tcPtypeList, IHashObject queryParams, string pdmode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Adds tcPtypeList in front of the two GetPtypeList entries, first in both arrays. The
            // arrays must stay the same length and in the same order.
            Invoke<IList>("GetPtypeListMulti", new HashObject(new string[]{"tcPtypeList", "queryParams", "pdmode"}, new object[]{tcPtypeList, queryParams, pdmode}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetPtypeAll方法
        /// </summary>
		public void GetPtypeAll(string parId, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The key is "parId" with a capital I. The string is sent exactly as written, so its
            // case matters.
            Invoke<IList>("GetPtypeAll", new HashObject(new string[]{"parId"}, new object[]{parId}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单UpdateBillNumber方法
        /// </summary>
		public void UpdateBillNumber(string macAddress,string pdmode,WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // macAddress and pdmode are sent as they are, in that key order. The reply arrives at
            // onSuccess as an IHashObject.
            Invoke<IHashObject>("UpdateBillNumber", new HashObject(new string[]{"macAddress", "pdmode"}, new object[]{macAddress, pdmode}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单DeleteCheckData方法
        /// </summary>
		public void DeleteCheckData(IHashObject param, WebServiceSucceedEventHandler onSuccess)
        {
            // Callback form that uses the untyped Invoke. onSuccess receives no result value.
            Invoke("DeleteCheckData", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单DeleteCheckData方法
        /// </summary>
		public void DeleteCheckData(IHashObject param)
        {
            // Returning form, but it returns void, so the caller gets no value back from this
            // call.
            Invoke("DeleteCheckData", new HashObject(new string[]{"param"}, new object[]{param}));
        }

        /// <summary>
        ///商品盘点单QueryCheckCount方法
        /// </summary>
		public void QueryCheckCount(string updatetag,string ktypeid,string pdmode,WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Three string entries are sent in the order updatetag, ktypeid, pdmode. The answer
            // reaches onSuccess as a bool.
            Invoke<bool>("QueryCheckCount", new HashObject(new string[]{"updatetag", "ktypeid", "pdmode"}, new object[]{updatetag, ktypeid, pdmode}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单QueryCheckCount方法
        /// </summary>
		public bool QueryCheckCount(string updatetag,string ktypeid,string pdmode)
        {
            // Returning form of QueryCheckCount with the same three keys. It gives back the bool
            // directly.
            return Invoke<bool>("QueryCheckCount", new HashObject(new string[]{"updatetag", "ktypeid", "pdmode"}, new object[]{updatetag, ktypeid, pdmode}));
        }
        
        /// <summary>
        ///商品盘点单StockToDly方法
        /// </summary>
		public void StockToDly(IHashObject pageParam,WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Callback only. pageParam is sent under the key "pageParam", and the reply is an
            // IHashObject.
            Invoke<IHashObject>("StockToDly", new HashObject(new string[]{"pageParam"}, new object[]{pageParam}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单SaveCheckData方法
        /// </summary>
		public void SaveCheckData(IList gridData,IHashObject pageParams,WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The grid rows and the page settings are sent as two separate entries, "gridData" and
            // "pageParams". The int result reaches onSuccess.
            Invoke<int>("SaveCheckData", new HashObject(new string[]{"gridData", "pageParams"}, new object[]{gridData, pageParams}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单SaveCheckData方法
        /// </summary>
		public int SaveCheckData(IList gridData,IHashObject pageParams)
        {
            // Returning form of SaveCheckData. It gives back the int from Invoke.
            return Invoke<int>("SaveCheckData", new HashObject(new string[]{"gridData", "pageParams"}, new object[]{gridData, pageParams}));
        }

        /// <summary>
        ///商品盘点单IsPtypeChecked方法
        /// </summary>
		public void IsPtypeChecked(IHashObject parms, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // parms is sent under the key "parms", and the answer is a bool.
            Invoke<bool>("IsPtypeChecked", new HashObject(new string[]{"parms"}, new object[]{parms}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单IsPtypeChecked方法
        /// </summary>
		public bool IsPtypeChecked(IHashObject parms)
        {
            // Returning form of IsPtypeChecked. It gives back the bool directly.
            return Invoke<bool>("IsPtypeChecked", new HashObject(new string[]{"parms"}, new object[]{parms}));
        }

        /// <summary>
        ///商品盘点单IsCheckMode方法
        /// </summary>
		public void IsCheckMode(IHashObject parms, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Same one-entry "parms" map as IsPtypeChecked, but it names a different operation.
            Invoke<bool>("IsCheckMode", new HashObject(new string[]{"parms"}, new object[]{parms}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单IsCheckMode方法
        /// </summary>
		public bool IsCheckMode(IHashObject parms)
        {
            // Returning form of IsCheckMode. It gives back the bool directly.
            return Invoke<bool>("IsCheckMode", new HashObject(new string[]{"parms"}, new object[]{parms}));
        }

        /// <summary>
        ///商品盘点单CheckSnExist方法
        /// </summary>
		public void CheckSnExist(IHashObject param, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // param is sent under the key "param", and the answer is a bool.
            Invoke<bool>("CheckSnExist", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单CheckSnExist方法
        /// </summary>
		public bool CheckSnExist(IHashObject param)
        {
            // Returning form of CheckSnExist. It gives back the bool directly.
            return Invoke<bool>("CheckSnExist", new HashObject(new string[]{"param"}, new object[]{param}));
        }

        /// <summary>
        ///商品盘点单LoadSnDetailData方法
        /// </summary>
		public void LoadSnDetailData(IHashObject queryParam, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // queryParam is sent under the singular key "queryParam", not the "queryParams" key
            // used by GetDataSource.
            Invoke<IList>("LoadSnDetailData", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单LoadSnDetailData方法
        /// </summary>
		public IList LoadSnDetailData(IHashObject queryParam)
        {
            // Returning form of LoadSnDetailData. It gives back the IList.
            return Invoke<IList>("LoadSnDetailData", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}));
        }

        /// <summary>
        ///商品盘点单SetSnDetailData方法
        /// </summary>
		public void SetSnDetailData(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // obj is sent under the key "obj". Even though the method name starts with "Set", the
            // reply is an IList.
            Invoke<IList>("SetSnDetailData", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单SetSnDetailData方法
        /// </summary>
		public IList SetSnDetailData(IHashObject obj)
        {
            // Returning form of SetSnDetailData. It gives back the IList directly.
            return Invoke<IList>("SetSnDetailData", new HashObject(new string[]{"obj"}, new object[]{obj}));
        }

        /// <summary>
        ///商品盘点单GetpgCheckedCount方法
        /// </summary>
		public void GetpgCheckedCount(IHashObject queryParam, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The operation name keeps the lowercase "pg" exactly as written. The result is an
            // IList.
            Invoke<IList>("GetpgCheckedCount", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetpgCheckedCount方法
        /// </summary>
		public IList GetpgCheckedCount(IHashObject queryParam)
        {
            // Returning form of GetpgCheckedCount. It gives back the IList.
            return Invoke<IList>("GetpgCheckedCount", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}));
        }

        /// <summary>
        ///商品盘点单QueryOnePgGoodsStocks方法
        /// </summary>
		public void QueryOnePgGoodsStocks(IHashObject queryParam, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Uses the singular key "queryParam". The stock rows come back as an IList.
            Invoke<IList>("QueryOnePgGoodsStocks", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单QueryOnePgGoodsStocks方法
        /// </summary>
		public IList QueryOnePgGoodsStocks(IHashObject queryParam)
        {
            // Returning form of QueryOnePgGoodsStocks. It gives back the IList directly.
            return Invoke<IList>("QueryOnePgGoodsStocks", new HashObject(new string[]{"queryParam"}, new object[]{queryParam}));
        }

        /// <summary>
        ///商品盘点单IscheckdelOrIscheckclass方法
        /// </summary>
		public void IscheckdelOrIscheckclass(string cmode,string typeid,WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // cmode and typeid are sent as the keys "cmode" and "typeid", in that order. The
            // answer is a bool.
            Invoke<bool>("IscheckdelOrIscheckclass", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单IscheckdelOrIscheckclass方法
        /// </summary>
		public bool IscheckdelOrIscheckclass(string cmode,string typeid)
        {
            // Returning form of IscheckdelOrIscheckclass with the same two keys.
            return Invoke<bool>("IscheckdelOrIscheckclass", new HashObject(new string[]{"cmode", "typeid"}, new object[]{cmode, typeid}));
        }

        /// <summary>
        ///商品盘点单GetKwtypeQtyTotal方法
        /// </summary>
		public void GetKwtypeQtyTotal(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // param is sent under the key "param". The reply reaches onSuccess as an IHashObject.
            Invoke<IHashObject>("GetKwtypeQtyTotal", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单GetKwtypeQtyTotal方法
        /// </summary>
		public IHashObject GetKwtypeQtyTotal(IHashObject param)
        {
            // Returning form of GetKwtypeQtyTotal. It gives back the IHashObject.
            return Invoke<IHashObject>("GetKwtypeQtyTotal", new HashObject(new string[]{"param"}, new object[]{param}));
        }

        /// <summary>
        ///商品盘点单BillSaved方法
        /// </summary>
		public void BillSaved(string ktypeid,string updatetag,WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The key order here is ktypeid, then updatetag, which is the reverse of
            // QueryCheckCount. Arguments must be passed in the order of this method's parameters.
            Invoke<bool>("BillSaved", new HashObject(new string[]{"ktypeid", "updatetag"}, new object[]{ktypeid, updatetag}), onSuccess, null);
        }

        /// <summary>
        ///商品盘点单BillSaved方法
        /// </summary>
		public bool BillSaved(string ktypeid,string updatetag)
        {
            // Returning form of BillSaved with the same key order. It gives back the bool
            // directly.
            return Invoke<bool>("BillSaved", new HashObject(new string[]{"ktypeid", "updatetag"}, new object[]{ktypeid, updatetag}));
        }
    }
}
