/*
 * Exposes one remote bill service as typed client methods. Each method puts its arguments into a
 * HashObject keyed by the remote parameter names and passes that record, with the remote operation
 * name, to the inherited Invoke<T>. Most operations come in two forms. One takes an onSuccess
 * callback, passes null as the last argument and returns void; the other returns the Invoke<T>
 * result to the caller. The type argument of Invoke<T> sets what the caller gets back:
 * IHashObject, IList, bool, int, decimal, string or object. The class holds no fields of its own,
 * so its methods can be called in any order, and several operations exist only in the callback
 * form.
 */
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;
using System.Windows.Controls;
using System.Windows;

namespace AllaLia.Bill.Proxy
{
    /// <summary>
    /// Callers build one instance and then call any operation on it. No method here reads state
    /// left by another, so each call is a single independent request through the base class.
    /// </summary>
    public class BillWebServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Every call made through this instance goes to the fixed service path passed to the base
        /// constructor. Changing this one string redirects all operations at once, while the
        /// operation names inside each method stay the same.
        /// </summary>
        public BillWebServiceProxy()
            : base("AllaLia/AllaLia.Bill.BillWebService.ajax")
        { }
        
          /// <summary>
        /// 库存检查(库存，保质期，批号，数量，开单日期)
        /// </summary>
        /// <param name="data">（寄售柜台单和专柜出库单）保存单据前的库存验证</param>
        /// <param name="onSuccess"></param>
        public void CheckPtypeStock(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The whole data record goes under the single key "data", so the server gets it as one
            // argument rather than as separate fields. This overload returns void, so the
            // IHashObject result reaches the caller only through onSuccess.
            this.Invoke<IHashObject>("CheckPtypeStock", new HashObject(new string[] { "data" }, data), onSuccess, null);
        }

        /// <summary>
        /// 库存检查(库存，保质期，批号，数量，开单日期)
        /// </summary>
        /// <param name="data">（寄售柜台单和专柜出库单）保存单据前的库存验证</param>        
        public IHashObject CheckPtypeStock(IHashObject data)
        {
            // This is the same request as the callback overload, but the result comes back as the
            // return value. Both overloads use the same key and operation name, so they reach the
            // same server parameter.
            return  this.Invoke<IHashObject>("CheckPtypeStock", new HashObject(new string[] { "data" }, data));
        }

        /// <summary>
        /// GetVchColConfig
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        /// <param name="onSuccess"></param>
        public void GetVchColConfig(int vchType, int vchCode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Names and values are paired by position. GetVchColConfig(11, 250) sends vchType = 11
            // and vchCode = 250, so reordering only one of the two lists would swap the arguments
            // on the server.
            this.Invoke<IHashObject>("GetVchColConfig", new HashObject(new string[]{"vchType","vchCode"}, vchType, vchCode), onSuccess, null);
        }

        /// <summary>
        /// GetVchColConfig
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        public IHashObject GetVchColConfig(int vchType, int vchCode)
        {
            // Returns the configuration record directly. Both ints are boxed into the HashObject
            // as given, with no range check here, so zero or negative codes are sent unchanged.
            return  this.Invoke<IHashObject>("GetVchColConfig", new HashObject(new string[]{"vchType","vchCode"}, vchType, vchCode));
        }

        /// <summary>
        /// QueryBaseInfo
        /// </summary>
        /// <param name="param"></param>
        /// <param name="baseInfoType"></param>
        /// <param name="onSuccess"></param>
        public void QueryBaseInfo(IHashObject param, string baseInfoType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Two arguments of different kinds travel together: param as a nested record and
            // baseInfoType as a plain string. This method inspects neither value, so a null param
            // or an empty type string is sent as given.
            this.Invoke<IHashObject>("QueryBaseInfo", new HashObject(new string[]{"param","baseInfoType"}, param, baseInfoType), onSuccess, null);
        }

        /// <summary>
        /// QueryBaseInfo
        /// </summary>
        /// <param name="param"></param>
        /// <param name="baseInfoType"></param>
        public IHashObject QueryBaseInfo(IHashObject param, string baseInfoType)
        {
            // Returns the lookup result as one IHashObject. Callers that expect several rows must
            // read them from inside that record, because this overload does not ask for an IList.
            return  this.Invoke<IHashObject>("QueryBaseInfo", new HashObject(new string[]{"param","baseInfoType"}, param, baseInfoType));
        }

        /// <summary>
        /// GetDisplayHeaderData
        /// </summary>
        /// <param name="procedureName"></param>
        /// <param name="param"></param>
        /// <param name="outparamname"></param>
        /// <param name="onSuccess"></param>
        public void GetDisplayHeaderData(string procedureName, IHashObject param, string outparamname, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The three values go under the keys procedureName, param and outparamname, in that
            // order. The reply is typed as string, so onSuccess receives a single string value
            // rather than a record.
            this.Invoke<string>("GetDisplayHeaderData", new HashObject(new string[]{"procedureName","param","outparamname"}, procedureName, param, outparamname), onSuccess, null);
        }

        /// <summary>
        /// GetDisplayHeaderData
        /// </summary>
        /// <param name="procedureName"></param>
        /// <param name="param"></param>
        /// <param name="outparamname"></param>
        public string GetDisplayHeaderData(string procedureName, IHashObject param, string outparamname)
        {
            // Direct form of the same request, returning the string to the caller. Keeping the
            // three key names the same as in the callback overload keeps the two forms
            // interchangeable.
            return  this.Invoke<string>("GetDisplayHeaderData", new HashObject(new string[]{"procedureName","param","outparamname"}, procedureName, param, outparamname));
        }

        /// <summary>
        /// 获取业务选项参数
        /// </summary>
        /// <param name="controlname"></param>
        /// <param name="vchtype"></param>
        /// <param name="onSuccess"></param>
        public void GetConfiguredBusinessParams(string controlname, int vchtype, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // controlname and vchtype go under keys spelled exactly like the parameters. The reply
            // is typed as a non-generic IList, so the caller must cast each element.
            this.Invoke<System.Collections.IList>("GetConfiguredBusinessParams", new HashObject(new string[]{"controlname","vchtype"}, controlname, vchtype), onSuccess, null);
        }

        /// <summary>
        /// 获取业务选项参数
        /// </summary>
        /// <param name="controlname"></param>
        /// <param name="vchtype"></param>
        public System.Collections.IList GetConfiguredBusinessParams(string controlname, int vchtype)
        {
            // Returns the same non-generic list directly. Nothing here replaces the returned value
            // with a default, so the caller sees exactly what Invoke<T> produced.
            return  this.Invoke<System.Collections.IList>("GetConfiguredBusinessParams", new HashObject(new string[]{"controlname","vchtype"}, controlname, vchtype));
        }

        /// <summary>
        /// GetBubbleConfig
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetBubbleConfig(WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // This operation takes no input, so an empty HashObject is sent. The empty record is
            // still supplied because every Invoke<T> call in this class passes an argument object.
            this.Invoke<System.Collections.IList>("GetBubbleConfig", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        /// <summary>
        /// GetBubbleConfig
        /// </summary>
        public System.Collections.IList GetBubbleConfig()
        {
            // Direct form with no varying arguments, so repeated calls send identical requests.
            // Any reuse of an earlier answer would have to be kept by the caller.
            return  this.Invoke<System.Collections.IList>("GetBubbleConfig", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 商品类型是否为拆零或卡片
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="onSuccess"></param>
        public void IsPtypetype(string ptypeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The single ptypeid string goes under key ptypeid and the answer is read as bool.
            // onSuccess therefore receives true or false rather than a record.
            this.Invoke<bool>("IsPtypetype", new HashObject(new string[]{"ptypeid"}, ptypeid), onSuccess, null);
        }

        /// <summary>
        /// 商品类型是否为拆零或卡片
        /// </summary>
        /// <param name="ptypeid"></param>
        public bool IsPtypetype(string ptypeid)
        {
            // Returns the flag directly. The bool type argument is what makes the answer a plain
            // true/false value here.
            return  this.Invoke<bool>("IsPtypetype", new HashObject(new string[]{"ptypeid"}, ptypeid));
        }

        /// <summary>
        /// CheckProdCostBeforeSave
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        public void CheckProdCostBeforeSave(Carpa.Collections.IHashObject param, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            // Carpa.Collections.IHashObject is the same type as the bare IHashObject used
            // elsewhere, because that namespace is imported. param is sent whole under key param,
            // and the reply arrives through onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("CheckProdCostBeforeSave", new HashObject(new string[]{"param"}, param), onSuccess, null);
        }

        /// <summary>
        /// CheckProdCostBeforeSave
        /// </summary>
        /// <param name="param"></param>
        public Carpa.Collections.IHashObject CheckProdCostBeforeSave(Carpa.Collections.IHashObject param)
        {
            // Direct form: the check result is returned as a record, under the same operation name
            // and key as the callback overload.
            return  this.Invoke<Carpa.Collections.IHashObject>("CheckProdCostBeforeSave", new HashObject(new string[]{"param"}, param));
        }

/// <summary>
        /// 判断单据是否被冲红vchcode=fvchcode
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        /// <param name="onSuccess"></param>
        public void IsVchcodeFVchcode(int vchcode, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The key order here is vchcode then vchtype, the reverse of methods such as
            // GetVchColConfig. The names and values follow the same order, so
            // IsVchcodeFVchcode(300, 11) sends vchcode = 300 and vchtype = 11.
            this.Invoke<bool>("IsVchcodeFVchcode", new HashObject(new string[]{"vchcode","vchtype"}, vchcode, vchtype), onSuccess, null);
        }

        /// <summary>
        /// 判断单据是否被冲红vchcode=fvchcode
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        public bool IsVchcodeFVchcode(int vchcode, int vchtype)
        {
            // Returns the bool directly. The argument order must match the callback overload, or
            // the two forms would send different values under the same keys.
            return  this.Invoke<bool>("IsVchcodeFVchcode", new HashObject(new string[]{"vchcode","vchtype"}, vchcode, vchtype));
        }

        /// <summary>
        /// 获取商品仓库成本价|加权平均法
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetKCJJ(string ptypeid, string ktypeid, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // Both ids are strings and the reply is typed decimal. A value such as 12.50 therefore
            // reaches onSuccess as a decimal, with no binary floating-point conversion on this
            // side.
            this.Invoke<decimal>("GetKCJJ", new HashObject(new string[]{"ptypeid","ktypeid"}, ptypeid, ktypeid), onSuccess, null);
        }

        /// <summary>
        /// 获取商品仓库成本价|加权平均法
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        public decimal GetKCJJ(string ptypeid, string ktypeid)
        {
            // Direct form returning the decimal to the caller. The keys ptypeid and ktypeid pair
            // with the two strings in the order given.
            return  this.Invoke<decimal>("GetKCJJ", new HashObject(new string[]{"ptypeid","ktypeid"}, ptypeid, ktypeid));
        }

        /// <summary>
        /// GetTipInfo
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        public void GetTipInfo(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The caller's record goes under the single key obj. The reply is a record delivered
            // to onSuccess.
            this.Invoke<IHashObject>("GetTipInfo", new HashObject(new string[]{"obj"}, obj), onSuccess, null);
        }

        /// <summary>
        /// GetTipInfo
        /// </summary>
        /// <param name="obj"></param>
        public IHashObject GetTipInfo(IHashObject obj)
        {
            // Direct form: the same obj record is sent and the resulting IHashObject is returned.
            return  this.Invoke<IHashObject>("GetTipInfo", new HashObject(new string[]{"obj"}, obj));
        }

        /// <summary>
        /// GetOrderStock
        /// </summary>
        /// <param name="queryParams"></param>
        /// <param name="onSuccess"></param>
        public void GetOrderStock(IHashObject queryParams, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // queryParams is forwarded as one nested record, and the reply is typed as a
            // non-generic IList. Each row must be cast by whoever handles onSuccess.
            this.Invoke<System.Collections.IList>("GetOrderStock", new HashObject(new string[]{"queryParams"}, queryParams), onSuccess, null);
        }

        /// <summary>
        /// GetOrderStock
        /// </summary>
        /// <param name="queryParams"></param>
        public System.Collections.IList GetOrderStock(IHashObject queryParams)
        {
            // Returns the list directly. The key queryParams matches the callback overload, so
            // both forms send the same request.
            return  this.Invoke<System.Collections.IList>("GetOrderStock", new HashObject(new string[]{"queryParams"}, queryParams));
        }

        /// <summary>
        /// GetPtypeGoodsBatch
        /// </summary>
        /// <param name="queryParams"></param>
        /// <param name="onSuccess"></param>
        public void GetPtypeGoodsBatch(IHashObject queryParams, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // Same shape as GetOrderStock: one queryParams record in, an IList out, with only the
            // operation name differing.
            this.Invoke<System.Collections.IList>("GetPtypeGoodsBatch", new HashObject(new string[]{"queryParams"}, queryParams), onSuccess, null);
        }

        /// <summary>
        /// GetPtypeGoodsBatch
        /// </summary>
        /// <param name="queryParams"></param>
        public System.Collections.IList GetPtypeGoodsBatch(IHashObject queryParams)
        {
            // Direct form returning the list. Only the operation name string separates this
            // request from GetOrderStock.
            return  this.Invoke<System.Collections.IList>("GetPtypeGoodsBatch", new HashObject(new string[]{"queryParams"}, queryParams));
        }

        /// <summary>
        /// QueryPrice
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        public void QueryPrice(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The whole param record goes under key param. The reply is a record, so a price
            // lookup returns named fields rather than a single decimal.
            this.Invoke<IHashObject>("QueryPrice", new HashObject(new string[]{"param"}, param), onSuccess, null);
        }

        /// <summary>
        /// QueryPrice
        /// </summary>
        /// <param name="param"></param>
        public IHashObject QueryPrice(IHashObject param)
        {
            // Direct form of the price query, returning the record to the caller.
            return  this.Invoke<IHashObject>("QueryPrice", new HashObject(new string[]{"param"}, param));
        }

        /// <summary>
        /// GetSpecialPrice
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        public void GetSpecialPrice(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Same argument shape as QueryPrice, under a different operation name. The caller's
            // record is sent whole under key param.
            this.Invoke<IHashObject>("GetSpecialPrice", new HashObject(new string[]{"param"}, param), onSuccess, null);
        }

        /// <summary>
        /// GetSpecialPrice
        /// </summary>
        /// <param name="param"></param>
        public IHashObject GetSpecialPrice(IHashObject param)
        {
            // Direct form returning the record. Confusing this operation name with QueryPrice
            // would send the same data to a different server operation.
            return  this.Invoke<IHashObject>("GetSpecialPrice", new HashObject(new string[]{"param"}, param));
        }

        /// <summary>
        /// GetOnePriceValue
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        public void GetOnePriceValue(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // One record in, one record out, under key param. Only the operation name string
            // separates it from the two price calls above.
            this.Invoke<IHashObject>("GetOnePriceValue", new HashObject(new string[]{"param"}, param), onSuccess, null);
        }

        /// <summary>
        /// GetOnePriceValue
        /// </summary>
        /// <param name="param"></param>
        public IHashObject GetOnePriceValue(IHashObject param)
        {
            // Direct form returning the IHashObject result of GetOnePriceValue.
            return  this.Invoke<IHashObject>("GetOnePriceValue", new HashObject(new string[]{"param"}, param));
        }

        /// <summary>
        /// GetUnitInfo
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="uname"></param>
        /// <param name="Mode"></param>
        /// <param name="onSuccess"></param>
        public void GetUnitInfo(string ptypeId, string uname, string Mode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. The keys ptypeId, uname and Mode keep the
            // same casing as the parameters, including the capitals in ptypeId and Mode, and the
            // three values pair with them by position.
            this.Invoke<IHashObject>("GetUnitInfo", new HashObject(new string[]{"ptypeId","uname","Mode"}, ptypeId, uname, Mode), onSuccess, null);
        }

        /// <summary>
        /// 获取往来对象信用额度
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="vchCode"></param>
        /// <param name="model"></param>
        /// <param name="onSuccess"></param>
        public void GetArLimit(string btypeid, decimal vchCode, string model, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // vchCode is a decimal here, unlike the int bill codes elsewhere, so it is boxed as
            // decimal. The three keys are btypeid, vchCode and model, in that order.
            this.Invoke<IHashObject>("GetArLimit", new HashObject(new string[]{"btypeid","vchCode","model"}, btypeid, vchCode, model), onSuccess, null);
        }

        /// <summary>
        /// 获取往来对象信用额度
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="vchCode"></param>
        /// <param name="model"></param>
        public IHashObject GetArLimit(string btypeid, decimal vchCode, string model)
        {
            // Direct form returning the record, with the same decimal vchCode and the same key
            // order as the callback overload.
            return  this.Invoke<IHashObject>("GetArLimit", new HashObject(new string[]{"btypeid","vchCode","model"}, btypeid, vchCode, model));
        }

        /// <summary>
        /// GetTopTotal
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetTopTotal(WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // There are no inputs, so an empty HashObject is built with the parameterless
            // constructor. The reply is a single decimal passed to onSuccess.
            this.Invoke<decimal>("GetTopTotal", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// GetTopTotal
        /// </summary>
        public decimal GetTopTotal()
        {
            // Direct form returning the decimal. With no arguments, every call sends the same
            // request.
            return  this.Invoke<decimal>("GetTopTotal", new HashObject());
        }

        /// <summary>
        /// GetCurrentCardInfo
        /// </summary>
        /// <param name="cardNo"></param>
        /// <param name="onSuccess"></param>
        public void GetCurrentCardInfo(string cardNo, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. The card string goes under key cardNo, and
            // the reply is a record.
            this.Invoke<IHashObject>("GetCurrentCardInfo", new HashObject(new string[]{"cardNo"}, cardNo), onSuccess, null);
        }

        /// <summary>
        /// GetAllInputNo
        /// </summary>
        /// <param name="iVchtype"></param>
        /// <param name="iVchcode"></param>
        /// <param name="onSuccess"></param>
        public void GetAllInputNo(int iVchtype, int iVchcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The bill type and code go under iVchtype and iVchcode, keeping the i prefix of the
            // parameter names. GetAllInputNo(11, 250) sends iVchtype = 11 and iVchcode = 250.
            this.Invoke<IHashObject>("GetAllInputNo", new HashObject(new string[]{"iVchtype","iVchcode"}, iVchtype, iVchcode), onSuccess, null);
        }

        /// <summary>
        /// GetAllInputNo
        /// </summary>
        /// <param name="iVchtype"></param>
        /// <param name="iVchcode"></param>
        public IHashObject GetAllInputNo(int iVchtype, int iVchcode)
        {
            // Direct form returning the record, with the same two prefixed keys as the callback
            // overload.
            return  this.Invoke<IHashObject>("GetAllInputNo", new HashObject(new string[]{"iVchtype","iVchcode"}, iVchtype, iVchcode));
        }

        /// <summary>
        /// GetVipCard
        /// </summary>
        /// <param name="szCard"></param>
        /// <param name="isVipMultPay"></param>
        /// <param name="onSuccess"></param>
        public void GetVipCard(string szCard, bool isVipMultPay, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // This operation has only a callback form. isVipMultPay is sent as a bool next to the
            // card string, and the reply is a list, so one card lookup can produce several rows.
            this.Invoke<System.Collections.IList>("GetVipCard", new HashObject(new string[]{"szCard","isVipMultPay"}, szCard, isVipMultPay), onSuccess, null);
        }

        /// <summary>
        /// GetVipType
        /// </summary>
        /// <param name="szCard"></param>
        /// <param name="onSuccess"></param>
        public void GetVipType(string szCard, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. szCard goes under its own name and a single
            // record comes back, unlike the list returned by GetVipCard for the same kind of
            // input.
            this.Invoke<IHashObject>("GetVipType", new HashObject(new string[]{"szCard"}, szCard), onSuccess, null);
        }

        /// <summary>
        /// 新增单据时 调用的会员卡信息检查
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        public void CheckVipCard(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. The caller's record is sent whole under key
            // obj, and the result is a record.
            this.Invoke<IHashObject>("CheckVipCard", new HashObject(new string[]{"obj"}, obj), onSuccess, null);
        }

        /// <summary>
        /// IsExistVchNumber
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        public void IsExistVchNumber(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The record goes under key obj and the answer is read as bool. onSuccess receives a
            // flag rather than the matching bill.
            this.Invoke<bool>("IsExistVchNumber", new HashObject(new string[]{"obj"}, obj), onSuccess, null);
        }

        /// <summary>
        /// IsExistVchNumber
        /// </summary>
        /// <param name="obj"></param>
        public bool IsExistVchNumber(IHashObject obj)
        {
            // Direct form returning the bool for the same obj record.
            return  this.Invoke<bool>("IsExistVchNumber", new HashObject(new string[]{"obj"}, obj));
        }

/// <summary>
        /// 生成新的单据号
        /// </summary>
        /// <param name="vchType">单据类型</param>
        /// <param name="oldBillNumber">原单据号</param>
        /// <param name="macAddress">物理地址</param>
        public void CreateNewBillNumber(int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // This operation has only a callback form. vchType, oldBillNumber and macAddress are
            // sent in that order, and the new number comes back to onSuccess as a string.
            this.Invoke<string>("CreateNewBillNumber", new HashObject(new string[]{"vchType","oldBillNumber","macAddress"}, vchType, oldBillNumber, macAddress), onSuccess, null);
        }

        /// <summary>
        /// IsMultAudingBill
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        /// <param name="onSuccess"></param>
         public void IsMultAudingBill(int vchType, int vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // vchType and vchCode go out in that order and the reply is read as bool.
            // IsMultAudingBill(11, 250) sends vchType = 11 and vchCode = 250.
            this.Invoke<bool>("IsMultAudingBill", new HashObject(new string[]{"vchType","vchCode"}, vchType, vchCode), onSuccess, null);
        }

        /// <summary>
        /// IsMultAudingBill
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        public bool IsMultAudingBill(int vchType, int vchCode)
        {
            // Direct form returning the bool, with the same key order as the callback overload.
            return  this.Invoke<bool>("IsMultAudingBill", new HashObject(new string[]{"vchType","vchCode"}, vchType, vchCode));
        }

        /// <summary>
        /// 获取最高的审核数据(审核控制)
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="onSuccess"></param>
        public void GetHightAuditData(int vchType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Only the bill type is sent, under key vchType, and the reply is a single record.
            this.Invoke<IHashObject>("GetHightAuditData", new HashObject(new string[]{"vchType"}, vchType), onSuccess, null);
        }

        /// <summary>
        /// 获取最高的审核数据(审核控制)
        /// </summary>
        /// <param name="vchType"></param>
        public IHashObject GetHightAuditData(int vchType)
        {
            // Direct form returning the record. Compare GetHightAuditList, which takes the same
            // single int but returns a list.
            return  this.Invoke<IHashObject>("GetHightAuditData", new HashObject(new string[]{"vchType"}, vchType));
        }

        /// <summary>
        /// GetHightAuditList
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="onSuccess"></param>
        public void GetHightAuditList(int vchType, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // The argument is the same as GetHightAuditData, but the reply is typed as a
            // non-generic IList, so the caller casts each element.
            this.Invoke<System.Collections.IList>("GetHightAuditList", new HashObject(new string[]{"vchType"}, vchType), onSuccess, null);
        }

        /// <summary>
        /// GetHightAuditList
        /// </summary>
        /// <param name="vchType"></param>
        public System.Collections.IList GetHightAuditList(int vchType)
        {
            // Direct form returning the list, under key vchType.
            return  this.Invoke<System.Collections.IList>("GetHightAuditList", new HashObject(new string[]{"vchType"}, vchType));
        }

        /// <summary>
        /// CheckAuditCanSaveDraft
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        /// <param name="onSuccess"></param>
        public void CheckAuditCanSaveDraft(int vchType, int vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // This operation has only a callback form. vchType and vchCode are sent in that order,
            // and the answer is a bool passed to onSuccess.
            this.Invoke<bool>("CheckAuditCanSaveDraft", new HashObject(new string[]{"vchType","vchCode"}, vchType, vchCode), onSuccess, null);
        }

        /// <summary>
        /// GetGatherBtypeid
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetGatherBtypeid(string btypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // One id string goes in under key btypeid and one string comes back. Nothing here
            // checks the input for null or emptiness first.
            this.Invoke<string>("GetGatherBtypeid", new HashObject(new string[]{"btypeid"}, btypeid), onSuccess, null);
        }

        /// <summary>
        /// GetGatherBtypeid
        /// </summary>
        /// <param name="btypeid"></param>
        public string GetGatherBtypeid(string btypeid)
        {
            // Direct form returning the string produced for the given btypeid.
            return  this.Invoke<string>("GetGatherBtypeid", new HashObject(new string[]{"btypeid"}, btypeid));
        }

        /// <summary>
        /// GetAuthorisedDtypeID
        /// </summary>
        /// <param name="operateID"></param>
        /// <param name="currentOperateID"></param>
        /// <param name="onSuccess"></param>
        public void GetAuthorisedDtypeID(string operateID, string currentOperateID, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Both ids are strings, sent under operateID and currentOperateID in that order, and
            // the answer is a single string.
            this.Invoke<string>("GetAuthorisedDtypeID", new HashObject(new string[]{"operateID","currentOperateID"}, operateID, currentOperateID), onSuccess, null);
        }

        /// <summary>
        /// GetAuthorisedDtypeID
        /// </summary>
        /// <param name="operateID"></param>
        /// <param name="currentOperateID"></param>
        public string GetAuthorisedDtypeID(string operateID, string currentOperateID)
        {
            // Direct form returning the string. The two ids must keep this order to pair with
            // their keys.
            return  this.Invoke<string>("GetAuthorisedDtypeID", new HashObject(new string[]{"operateID","currentOperateID"}, operateID, currentOperateID));
        }

/// <summary>
        /// 用于门店开单时的入库部门 
        /// </summary>
        /// <param name="list"></param>
        /// <param name="onSuccess"></param>
        public void GetBtypePuserCode(IHashObject list, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // This operation has only a callback form. Despite the parameter name list, the
            // argument is an IHashObject record; it is sent under key list, and the reply is an
            // IList.
            this.Invoke<System.Collections.IList>("GetBtypePuserCode", new HashObject(new string[]{"list"}, list), onSuccess, null);
        }

/// <summary>
        /// GetOnePuserCode
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        public void GetOnePuserCode(IHashObject obj, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The caller's record goes under key obj and the reply is read as a string.
            this.Invoke<string>("GetOnePuserCode", new HashObject(new string[]{"obj"}, obj), onSuccess, null);
        }

        /// <summary>
        /// GetOnePuserCode
        /// </summary>
        /// <param name="obj"></param>
        public string GetOnePuserCode(IHashObject obj)
        {
            // Direct form returning the string for the same obj record.
            return  this.Invoke<string>("GetOnePuserCode", new HashObject(new string[]{"obj"}, obj));
        }

        /// <summary>
        /// 组合商品拆单功能
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="onSuccess"></param>
        public void LoadFoldBillData(IHashObject parameters, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // This operation has only a callback form. The parameters record is sent whole under
            // key parameters, and the reply is a non-generic IList.
            this.Invoke<System.Collections.IList>("LoadFoldBillData", new HashObject(new string[]{"parameters"}, parameters), onSuccess, null);
        }

        /// <summary>
        /// 智能查单 获取上一单或者下一单的vchcode
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetNextOrLastVchCode(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // This operation has only a callback form. The data record goes under key data, and
            // the reply is read as int, so onSuccess receives a bare bill code rather than a
            // record.
            this.Invoke<int>("GetNextOrLastVchCode", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// LoadBill
        /// </summary>
        /// <param name="pageParams"></param>
        /// <param name="objectType"></param>
        /// <param name="onSuccess"></param>
        public void LoadBill(IHashObject pageParams, IHashObject objectType, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            // This operation has only a callback form. Two separate records, pageParams and
            // objectType, are sent under their own keys in that order, and the loaded bill arrives
            // as a record.
            this.Invoke<IHashObject>("LoadBill", new HashObject(new string[]{"pageParams", "objectType"}, pageParams, objectType), onSuccess, null);
        }

        /// <summary>
        /// LoadBillByVchcode
        /// </summary>
        /// <param name="pageParams"></param>
        /// <param name="objectType"></param>
        /// <param name="onSuccess"></param>
        public void LoadBillByVchcode(IHashObject pageParams, IHashObject objectType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Same argument shape as LoadBill, sent to a different operation name. This one also
            // has only a callback form.
            this.Invoke<IHashObject>("LoadBillByVchcode", new HashObject(new string[] { "pageParams", "objectType" }, pageParams, objectType), onSuccess, null);
        }

        /// <summary>
        /// LoadBillByCode
        /// </summary>
        /// <param name="pageParams"></param>
        /// <param name="objectType"></param>
        /// <param name="onSuccess"></param>
        public void LoadBillByCode(IHashObject pageParams, IHashObject objectType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Third loading variant, again with pageParams and objectType. Only the operation name
            // selects which server-side lookup runs.
            this.Invoke<IHashObject>("LoadBillByCode", new HashObject(new string[] { "pageParams", "objectType" }, pageParams, objectType), onSuccess, null);
        }

        /// <summary>
        /// CheckPtypeNegativeStocks
        /// </summary>
        /// <param name="ptypeData"></param>
        /// <param name="onSuccess"></param>
        public void CheckPtypeNegativeStocks(IHashObject ptypeData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The ptypeData record is sent under its own key, and the check result comes back as a
            // record.
            this.Invoke<IHashObject>("CheckPtypeNegativeStocks", new HashObject(new string[]{"ptypeData"}, ptypeData), onSuccess, null);
        }

        /// <summary>
        /// CheckPtypeNegativeStocks
        /// </summary>
        /// <param name="ptypeData"></param>
        public IHashObject CheckPtypeNegativeStocks(IHashObject ptypeData)
        {
            // Direct form returning the check result, under the same key as the callback overload.
            return  this.Invoke<IHashObject>("CheckPtypeNegativeStocks", new HashObject(new string[]{"ptypeData"}, ptypeData));
        }

        /// <summary>
        /// 获取商品最新其他入库单成本价
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetComOthInPutPrice(IHashObject data, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The data record goes under key data, and the price comes back as a decimal through
            // onSuccess.
            this.Invoke<decimal>("GetComOthInPutPrice", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// 获取商品最新其他入库单成本价
        /// </summary>
        /// <param name="data"></param>
        public decimal GetComOthInPutPrice(IHashObject data)
        {
            // Direct form returning the decimal price for the given data record.
            return  this.Invoke<decimal>("GetComOthInPutPrice", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// 按配置的创建人审核单价成本价数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="queryType"></param>
        /// <param name="onSuccess"></param>
        public void HightAuditCostPrice(System.Collections.IList list, string queryType, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // A non-generic IList is placed into the HashObject as a single value under key list,
            // next to the queryType string. The reply is another IList.
            this.Invoke<System.Collections.IList>("HightAuditCostPrice", new HashObject(new string[]{"list","queryType"}, list, queryType), onSuccess, null);
        }

        /// <summary>
        /// 按配置的创建人审核单价成本价数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="queryType"></param>
        public System.Collections.IList HightAuditCostPrice(System.Collections.IList list, string queryType)
        {
            // Direct form: the same list and queryType pair, returning the resulting list to the
            // caller.
            return  this.Invoke<System.Collections.IList>("HightAuditCostPrice", new HashObject(new string[]{"list","queryType"}, list, queryType));
        }

        /// <summary>
        /// 组合商品成本
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetOnePCostTotal(IHashObject data, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The data record goes under key data, and the reply is a single decimal total.
            this.Invoke<decimal>("GetOnePCostTotal", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// 组合商品成本
        /// </summary>
        /// <param name="data"></param>
        public decimal GetOnePCostTotal(IHashObject data)
        {
            // Direct form returning the decimal total computed for the given data record.
            return  this.Invoke<decimal>("GetOnePCostTotal", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// GetPtypeStockWarn
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetPtypeStockWarn(string ptypeid, string ktypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // ptypeid and ktypeid are sent as two strings in that order, and a record comes back.
            this.Invoke<IHashObject>("GetPtypeStockWarn", new HashObject(new string[]{"ptypeid","ktypeid"}, ptypeid, ktypeid), onSuccess, null);
        }

        /// <summary>
        /// GetPtypeStockWarn
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        public IHashObject GetPtypeStockWarn(string ptypeid, string ktypeid)
        {
            // Direct form returning the record for the given ptypeid and ktypeid pair.
            return  this.Invoke<IHashObject>("GetPtypeStockWarn", new HashObject(new string[]{"ptypeid","ktypeid"}, ptypeid, ktypeid));
        }

        /// <summary>
        /// GetLastUnit
        /// </summary>
        /// <param name="ptypeData"></param>
        /// <param name="onSuccess"></param>
        public void GetLastUnit(IHashObject ptypeData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The ptypeData record is sent whole, and the result is a single record.
            this.Invoke<IHashObject>("GetLastUnit", new HashObject(new string[]{"ptypeData"}, ptypeData), onSuccess, null);
        }

        /// <summary>
        /// GetLastUnit
        /// </summary>
        /// <param name="ptypeData"></param>
        public IHashObject GetLastUnit(IHashObject ptypeData)
        {
            // Direct form returning the record. Compare GetAllLastUnit, which returns a list for
            // many ids at once.
            return  this.Invoke<IHashObject>("GetLastUnit", new HashObject(new string[]{"ptypeData"}, ptypeData));
        }

        /// <summary>
        /// GetAllLastUnit
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="ptypeids"></param>
        /// <param name="onSuccess"></param>
        public void GetAllLastUnit(int vchtype, string ptypeids, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // Several ids travel in one string under key ptypeids, together with vchtype, and the
            // reply is a list. How that string is split is left to the server.
            this.Invoke<System.Collections.IList>("GetAllLastUnit", new HashObject(new string[]{"vchtype","ptypeids"}, vchtype, ptypeids), onSuccess, null);
        }

        /// <summary>
        /// GetAllLastUnit
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="ptypeids"></param>
        public System.Collections.IList GetAllLastUnit(int vchtype, string ptypeids)
        {
            // Direct form returning the list. vchtype comes before ptypeids in both the names and
            // the values.
            return  this.Invoke<System.Collections.IList>("GetAllLastUnit", new HashObject(new string[]{"vchtype","ptypeids"}, vchtype, ptypeids));
        }

        /// <summary>
        /// 会员封顶金额检查
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <param name="onSuccess"></param>
        public void CheckHighLimit(IHashObject cardInfo, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The cardInfo record is sent under its own key, and the check result is a record
            // passed to onSuccess.
            this.Invoke<IHashObject>("CheckHighLimit", new HashObject(new string[]{"cardInfo"}, cardInfo), onSuccess, null);
        }

        /// <summary>
        /// 会员封顶金额检查
        /// </summary>
        /// <param name="cardInfo"></param>
        public IHashObject CheckHighLimit(IHashObject cardInfo)
        {
            // Direct form returning the record for the same cardInfo.
            return  this.Invoke<IHashObject>("CheckHighLimit", new HashObject(new string[]{"cardInfo"}, cardInfo));
        }

        /// <summary>
        /// CheckBtype
        /// </summary>
        /// <param name="btypeID"></param>
        /// <param name="onSuccess"></param>
        public void CheckBtype(string btypeID, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The id string goes under key btypeID, with a capital ID, and the answer is read as
            // bool.
            this.Invoke<bool>("CheckBtype", new HashObject(new string[]{"btypeID"}, btypeID), onSuccess, null);
        }

        /// <summary>
        /// CheckBtype
        /// </summary>
        /// <param name="btypeID"></param>
        public bool CheckBtype(string btypeID)
        {
            // Direct form returning the bool, with the same btypeID key spelling.
            return  this.Invoke<bool>("CheckBtype", new HashObject(new string[]{"btypeID"}, btypeID));
        }

        /// <summary>
        /// GetBasicDataRetailPrice
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="puname"></param>
        /// <param name="onSuccess"></param>
        public void GetBasicDataRetailPrice(string ptypeid, string puname, WebServiceSucceedEventHandler<object> onSuccess)
        {
            // The reply is typed as plain object, so onSuccess gets an untyped value that the
            // caller must test or convert before use.
            this.Invoke<object>("GetBasicDataRetailPrice", new HashObject(new string[]{"ptypeid","puname"}, ptypeid, puname), onSuccess, null);
        }

        /// <summary>
        /// GetBasicDataRetailPrice
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="puname"></param>
        public object GetBasicDataRetailPrice(string ptypeid, string puname)
        {
            // Direct form returning object. Callers must cast the result themselves, since no
            // conversion happens here.
            return  this.Invoke<object>("GetBasicDataRetailPrice", new HashObject(new string[]{"ptypeid","puname"}, ptypeid, puname));
        }

        /// <summary>
        /// 获取门店开单默认来往仓库
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetVchDefaultBillKtype(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // There are no inputs, so an empty HashObject is sent, and the default comes back as a
            // string.
            this.Invoke<string>("GetVchDefaultBillKtype", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 获取门店开单默认来往仓库
        /// </summary>
        public string GetVchDefaultBillKtype()
        {
            // Direct form returning the string. Every call sends the same empty request.
            return  this.Invoke<string>("GetVchDefaultBillKtype", new HashObject());
        }

        /// <summary>
        /// 获取门店调拨单默认来往仓库
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetVchDefaultComKtype(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Same no-argument shape as GetVchDefaultBillKtype, under a different operation name,
            // with a string reply.
            this.Invoke<string>("GetVchDefaultComKtype", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 获取门店调拨单默认来往仓库
        /// </summary>
        public string GetVchDefaultComKtype()
        {
            // Direct form returning the string from GetVchDefaultComKtype.
            return  this.Invoke<string>("GetVchDefaultComKtype", new HashObject());
        }

        /// <summary>
        /// GetDisArAp
        /// </summary>
        /// <param name="btypeId"></param>
        /// <param name="vchcode"></param>
        /// <param name="onSuccess"></param>
        public void GetDisArAp(string btypeId, int vchcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. The btypeId string and the vchcode int are
            // sent in that order, and a record comes back.
            this.Invoke<IHashObject>("GetDisArAp", new HashObject(new string[]{"btypeId","vchcode"}, btypeId, vchcode), onSuccess, null);
        }

        /// <summary>
        /// 获取商品类别二级类别使用金额
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetPtypeUsercode(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // This operation has only a callback form. The data record goes under key data, and a
            // record is returned through onSuccess.
            this.Invoke<IHashObject>("GetPtypeUsercode", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// SaveBillPrintRecord
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void SaveBillPrintRecord(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // This operation has only a callback form. The data record is sent, and the reply is
            // read as int, so onSuccess receives a number rather than a record.
            this.Invoke<int>("SaveBillPrintRecord", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// GetLendBackPrice
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="btypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetLendBackPrice(string ptypeid, string btypeid, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // ptypeid and btypeid are sent as strings in that order, and the reply is a decimal.
            this.Invoke<decimal>("GetLendBackPrice", new HashObject(new string[]{"ptypeid","btypeid"}, ptypeid, btypeid), onSuccess, null);
        }

        /// <summary>
        /// GetLendBackPrice
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="btypeid"></param>
        public decimal GetLendBackPrice(string ptypeid, string btypeid)
        {
            // Direct form returning the decimal for the given pair of ids.
            return  this.Invoke<decimal>("GetLendBackPrice", new HashObject(new string[]{"ptypeid","btypeid"}, ptypeid, btypeid));
        }

        /// <summary>
        /// 获取商品最新入库单成本价
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetInPutPrice(IHashObject data, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The data record goes under key data, and the price comes back as a decimal.
            this.Invoke<decimal>("GetInPutPrice", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// 获取商品最新入库单成本价
        /// </summary>
        /// <param name="data"></param>
        public decimal GetInPutPrice(IHashObject data)
        {
            // Direct form returning the decimal price from GetInPutPrice.
            return  this.Invoke<decimal>("GetInPutPrice", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// GetProduceInPutPrice
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetProduceInPutPrice(IHashObject data, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // Same argument shape as GetInPutPrice, sent to a different operation name, with a
            // decimal reply.
            this.Invoke<decimal>("GetProduceInPutPrice", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// GetProduceInPutPrice
        /// </summary>
        /// <param name="data"></param>
        public decimal GetProduceInPutPrice(IHashObject data)
        {
            // Direct form returning the decimal. Only the operation name separates it from
            // GetInPutPrice.
            return  this.Invoke<decimal>("GetProduceInPutPrice", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// 获取往来对象期初应收应付
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="vchtype"></param>
        /// <param name="billdate"></param>
        /// <param name="onSuccess"></param>
        public void GetBtypeCanHHTotal(string btypeid, int vchtype, string billdate, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The date is sent as a string, not a DateTime, under key billdate. Its format is
            // whatever the caller passes, for example "2024-01-31", because nothing here parses
            // it.
            this.Invoke<decimal>("GetBtypeCanHHTotal", new HashObject(new string[]{"btypeid","vchtype","billdate"}, btypeid, vchtype, billdate), onSuccess, null);
        }

        /// <summary>
        /// 获取往来对象期初应收应付
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="vchtype"></param>
        /// <param name="billdate"></param>
        public decimal GetBtypeCanHHTotal(string btypeid, int vchtype, string billdate)
        {
            // Direct form returning the decimal. btypeid, vchtype and billdate keep the same order
            // as in the callback overload.
            return  this.Invoke<decimal>("GetBtypeCanHHTotal", new HashObject(new string[]{"btypeid","vchtype","billdate"}, btypeid, vchtype, billdate));
        }

        /// <summary>
        /// GetBillLastDate
        /// </summary>
        /// <param name="isPhysical"></param>
        /// <param name="onSuccess"></param>
        public void GetBillLastDate(bool isPhysical, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // A single bool goes under key isPhysical, and the reply is a date held in a string.
            this.Invoke<string>("GetBillLastDate", new HashObject(new string[]{"isPhysical"}, isPhysical), onSuccess, null);
        }

        /// <summary>
        /// GetBillLastDate
        /// </summary>
        /// <param name="isPhysical"></param>
        public string GetBillLastDate(bool isPhysical)
        {
            // Direct form returning the date string for the given isPhysical flag.
            return  this.Invoke<string>("GetBillLastDate", new HashObject(new string[]{"isPhysical"}, isPhysical));
        }

        /// <summary>
        /// GetLastDate
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetLastDate(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // There are no inputs, so an empty HashObject is sent. The reply is a string, not a
            // DateTime, so the caller parses it if needed.
            this.Invoke<string>("GetLastDate", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// GetLastDate
        /// </summary>
        public string GetLastDate()
        {
            // Direct form returning the string. Each call sends an identical request.
            return  this.Invoke<string>("GetLastDate", new HashObject());
        }

        /// <summary>
        /// GetPhysicalLastDate
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetPhysicalLastDate(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Same no-argument shape as GetLastDate, under a different operation name.
            this.Invoke<string>("GetPhysicalLastDate", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// GetPhysicalLastDate
        /// </summary>
        public string GetPhysicalLastDate()
        {
            // Direct form returning the string from GetPhysicalLastDate.
            return  this.Invoke<string>("GetPhysicalLastDate", new HashObject());
        }

        /// <summary>
        /// GetChangePriceAllQTY
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetChangePriceAllQTY(IHashObject data, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The data record goes under key data, and a quantity comes back as a decimal.
            this.Invoke<decimal>("GetChangePriceAllQTY", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// GetChangePriceAllQTY
        /// </summary>
        /// <param name="data"></param>
        public decimal GetChangePriceAllQTY(IHashObject data)
        {
            // Direct form returning the decimal quantity for the same data record.
            return  this.Invoke<decimal>("GetChangePriceAllQTY", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// GetMultiUnit
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetMultiUnit(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The data record is sent whole, and the reply is a single record.
            this.Invoke<IHashObject>("GetMultiUnit", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// GetMultiUnit
        /// </summary>
        /// <param name="data"></param>
        public IHashObject GetMultiUnit(IHashObject data)
        {
            // Direct form returning the record from GetMultiUnit.
            return  this.Invoke<IHashObject>("GetMultiUnit", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// CheckDlyExist
        /// </summary>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        /// <param name="onSuccess"></param>
        public void CheckDlyExist(int vchCode, int vchType, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // vchCode is sent before vchType, the reverse of GetVchColConfig. CheckDlyExist(250,
            // 11) sends vchCode = 250 and vchType = 11, and the reply is a string rather than a
            // bool.
            this.Invoke<string>("CheckDlyExist", new HashObject(new string[]{"vchCode","vchType"}, vchCode, vchType), onSuccess, null);
        }

        /// <summary>
        /// CheckDlyExist
        /// </summary>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        public string CheckDlyExist(int vchCode, int vchType)
        {
            // Direct form returning the string. The argument order must match its keys as in the
            // callback overload.
            return  this.Invoke<string>("CheckDlyExist", new HashObject(new string[]{"vchCode","vchType"}, vchCode, vchType));
        }

        /// <param name="lxtypeid"></param>
        /// <param name="onSuccess"></param>
        public void IsExistLxType(string lxtypeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // This operation has only a callback form. The lxtypeid string is sent, and the answer
            // is read as bool.
            this.Invoke<bool>("IsExistLxType", new HashObject(new string[]{"lxtypeid"}, lxtypeid), onSuccess, null);
        }

        /// <summary>
        /// LoadLxTypeCbb
        /// </summary>
        /// <param name="lxtype"></param>
        /// <param name="onSuccess"></param>
        public void LoadLxTypeCbb(int lxtype, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // A single int goes under key lxtype, and the reply is a non-generic IList whose
            // elements the caller casts.
            this.Invoke<System.Collections.IList>("LoadLxTypeCbb", new HashObject(new string[]{"lxtype"}, lxtype), onSuccess, null);
        }

        /// <summary>
        /// LoadLxTypeCbb
        /// </summary>
        /// <param name="lxtype"></param>
        public System.Collections.IList LoadLxTypeCbb(int lxtype)
        {
            // Direct form returning the list for the given lxtype.
            return  this.Invoke<System.Collections.IList>("LoadLxTypeCbb", new HashObject(new string[]{"lxtype"}, lxtype));
        }

        /// <summary>
        /// CheckPtypeStockWarnAndNegt
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void CheckPtypeStockWarnAndNegt(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The data record is sent under key data, and a record comes back to onSuccess.
            this.Invoke<IHashObject>("CheckPtypeStockWarnAndNegt", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// CheckPtypeStockWarnAndNegt
        /// </summary>
        /// <param name="data"></param>
        public IHashObject CheckPtypeStockWarnAndNegt(IHashObject data)
        {
            // Direct form returning the record from CheckPtypeStockWarnAndNegt.
            return  this.Invoke<IHashObject>("CheckPtypeStockWarnAndNegt", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// GetOrderAtype
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void GetOrderAtype(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The data record goes under key data, and the reply is one record.
            this.Invoke<IHashObject>("GetOrderAtype", new HashObject(new string[]{"data"}, data), onSuccess, null);
        }

        /// <summary>
        /// GetOrderAtype
        /// </summary>
        /// <param name="data"></param>
        public IHashObject GetOrderAtype(IHashObject data)
        {
            // Direct form returning the record from GetOrderAtype.
            return  this.Invoke<IHashObject>("GetOrderAtype", new HashObject(new string[]{"data"}, data));
        }

        /// <summary>
        /// GetPtypePrices
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ucode"></param>
        /// <param name="onSuccess"></param>
        public void GetPtypePrices(string ptypeid, int ucode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // ptypeid is a string and ucode an int, sent in that order. GetPtypePrices("P1", 2)
            // sends ptypeid = "P1" and ucode = 2.
            this.Invoke<IHashObject>("GetPtypePrices", new HashObject(new string[]{"ptypeid","ucode"}, ptypeid, ucode), onSuccess, null);
        }

        /// <summary>
        /// GetPtypePrices
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ucode"></param>
        public IHashObject GetPtypePrices(string ptypeid, int ucode)
        {
            // Direct form returning the price record, with the same two keys.
            return  this.Invoke<IHashObject>("GetPtypePrices", new HashObject(new string[]{"ptypeid","ucode"}, ptypeid, ucode));
        }

        /// <summary>
        /// GetBarcodeUnitOne
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ucode"></param>
        /// <param name="kwtypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetBarcodeUnitOne(string ptypeid, int ucode, string kwtypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Three values are sent in order: ptypeid, ucode and kwtypeid. The reply is a single
            // string.
            this.Invoke<string>("GetBarcodeUnitOne", new HashObject(new string[]{"ptypeid","ucode","kwtypeid"}, ptypeid, ucode, kwtypeid), onSuccess, null);
        }

        /// <summary>
        /// GetBarcodeUnitOne
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ucode"></param>
        /// <param name="kwtypeid"></param>
        public string GetBarcodeUnitOne(string ptypeid, int ucode, string kwtypeid)
        {
            // Direct form returning the string. ucode stays an int here while the other two values
            // are strings.
            return  this.Invoke<string>("GetBarcodeUnitOne", new HashObject(new string[]{"ptypeid","ucode","kwtypeid"}, ptypeid, ucode, kwtypeid));
        }

        /// <summary>
        /// CheckWxAtype
        /// </summary>
        /// <param name="atypeid"></param>
        /// <param name="onSuccess"></param>
        public void CheckWxAtype(string atypeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The atypeid string is sent, and the answer is read as bool.
            this.Invoke<bool>("CheckWxAtype", new HashObject(new string[]{"atypeid"}, atypeid), onSuccess, null);
        }

        /// <summary>
        /// CheckWxAtype
        /// </summary>
        /// <param name="atypeid"></param>
        public bool CheckWxAtype(string atypeid)
        {
            // Direct form returning the bool for the given atypeid.
            return  this.Invoke<bool>("CheckWxAtype", new HashObject(new string[]{"atypeid"}, atypeid));
        }

        /// <summary>
        /// GetAtypeWxMchID
        /// </summary>
        /// <param name="atypeid"></param>
        /// <param name="onSuccess"></param>
        public void GetAtypeWxMchID(string atypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // Same single atypeid input as CheckWxAtype, but the reply is a string rather than a
            // flag.
            this.Invoke<string>("GetAtypeWxMchID", new HashObject(new string[]{"atypeid"}, atypeid), onSuccess, null);
        }

        /// <summary>
        /// GetAtypeWxMchID
        /// </summary>
        /// <param name="atypeid"></param>
        public string GetAtypeWxMchID(string atypeid)
        {
            // Direct form returning the string. Like every method here it only packs arguments and
            // calls Invoke<T>, with no handling of its own.
            return  this.Invoke<string>("GetAtypeWxMchID", new HashObject(new string[]{"atypeid"}, atypeid));
        }


    }

}
