/*
 * Proxy for the remote service behind the vip-card points-exchange page. It covers member lookup,
 * bill numbering, default limits, employee department, and loading bill header, detail, serial and
 * batch rows. It also checks stock and saves, checks, exchanges and deletes bills. Each operation
 * comes as a pair: one overload hands the result to a WebServiceSucceedEventHandler, and the other
 * returns it, both building the same HashObject. Keys and values are parallel arrays matched by
 * position, and the first string names the remote method, so these strings, not the C# names,
 * decide what the server receives.
 */
namespace CarpaServer.Other.VipCard.Proxy
{ 
    using System.Collections;
    using System.Collections.Generic;
    
    using Carpa;
    using Carpa.Net;
    using Carpa.Collections;

    
    /// <summary>
    /// All transport comes from PageServiceProxy, and the class holds no fields of its own, so the
    /// calls share no state with one another.
    /// </summary>
    public class VipCardIntegrationChangePtypeServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Every method below shares the address passed to the base, so changing it redirects all
        /// of them at once.
        /// </summary>
        public VipCardIntegrationChangePtypeServiceProxy () : base("CarpaServer/CarpaServer.Other.VipCard.VipCardIntegrationChangePtypeService.ajax") { }
 
        /// <summary>
        ///会员信息
        /// </summary>
        /// <param name="cardid">会员编码</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void VipInfo(int cardid, WebServiceSucceedEventHandler<IList> onSuccess) 
        { 
            // cardid is an int and is boxed into the object array; the key stays the lower-case
            // "cardid" whatever the parameter is called.
            base.Invoke<IList> ("VipInfo", new HashObject(new string[] { "cardid" }, new object[] { cardid }), onSuccess);
        }

        /// <summary>
        ///会员信息
        /// </summary>
        /// <param name="cardid">会员编码</param>
        public IList VipInfo(int cardid) 
        { 
            // Returning twin of the callback overload above: the IList comes back as the return
            // value instead of through onSuccess.
            return base.Invoke<IList> ("VipInfo", new HashObject(new string[] { "cardid" }, new object[] { cardid }));
        }

        /// <summary>
        ///根据单据号规则获得单据号
        /// </summary>
        /// <param name="vchtype">单据类型</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetSNFormat(int vchtype, WebServiceSucceedEventHandler<string> onSuccess) 
        { 
            // Sends only the bill type under "vchtype", and the handler receives a string.
            base.Invoke<string> ("GetSNFormat", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess);
        }

        /// <summary>
        ///根据单据号规则获得单据号
        /// </summary>
        /// <param name="vchtype">单据类型</param>
        public string GetSNFormat(int vchtype) 
        { 
            // Uses the same single-key request; the string result is returned to the caller once
            // the remote call completes.
            return base.Invoke<string> ("GetSNFormat", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }));
        }

        /// <summary>
        /// 得到限制属性默认值
        /// </summary>
        /// <param name="vchtype">单据类型</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetDefaultAtypeLimit(int vchtype, string AtypeID, WebServiceSucceedEventHandler<string> onSuccess) 
        { 
            // Two values go out, the int vchtype first and the string AtypeID second, in the same
            // order as their keys.
            base.Invoke<string> ("GetDefaultAtypeLimit", new HashObject(new string[] { "vchtype", "AtypeID" }, new object[] { vchtype, AtypeID }), onSuccess);
        }

        /// <summary>
        /// 得到限制属性默认值
        /// </summary>
        /// <param name="vchtype">单据类型</param>
        public string GetDefaultAtypeLimit(int vchtype, string AtypeID) 
        { 
            // Keeps the exact key spelling "AtypeID" used by the callback overload, so both reach
            // the remote method with identical argument names.
            return base.Invoke<string> ("GetDefaultAtypeLimit", new HashObject(new string[] { "vchtype", "AtypeID" }, new object[] { vchtype, AtypeID }));
        }

        /// <summary>
        /// 获取员工部门
        /// </summary>
        /// <param name="etypeID">员工编码</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetDeptID(string etypeID, WebServiceSucceedEventHandler<string> onSuccess) 
        { 
            // The employee id goes out as a string under "etypeID", and the department id comes
            // back as a string through onSuccess.
            base.Invoke<string> ("GetDeptID", new HashObject(new string[] { "etypeID" }, new object[] { etypeID }), onSuccess);
        }

        /// <summary>
        /// 获取员工部门
        /// </summary>
        /// <param name="etypeID">员工编码</param>
        public string GetDeptID(string etypeID) 
        { 
            // Returns that string directly, for callers that need the department before they
            // continue.
            return base.Invoke<string> ("GetDeptID", new HashObject(new string[] { "etypeID" }, new object[] { etypeID }));
        }

        /// <summary>
        /// 获取单据号
        /// </summary>
        /// <param name="vchtype">单据类型</param>
        /// <param name="macAddress">终端mac地址</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetBillNumber(int vchtype, string macAddress, WebServiceSucceedEventHandler<string> onSuccess) 
        { 
            // Packs vchtype and macAddress into a two-entry map, and the bill number arrives as a
            // string in onSuccess.
            base.Invoke<string> ("GetBillNumber", new HashObject(new string[] { "vchtype", "macAddress" }, new object[] { vchtype, macAddress }), onSuccess);
        }

        /// <summary>
        /// 获取单据号
        /// </summary>
        /// <param name="vchtype">单据类型</param>
        /// <param name="macAddress">终端mac地址</param>
        public string GetBillNumber(int vchtype, string macAddress) 
        { 
            // Sends the same request as the callback overload and returns the bill number string.
            return base.Invoke<string> ("GetBillNumber", new HashObject(new string[] { "vchtype", "macAddress" }, new object[] { vchtype, macAddress }));
        }

        /// <summary>
        ///装载单据头数据
        /// </summary>
        /// <param name="dealID">DB编号</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void LoadBillNdx(int dealID, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // dealID is boxed as an int under "dealID", and the bill header arrives as one
            // IHashObject rather than a list.
            base.Invoke<IHashObject> ("LoadBillNdx", new HashObject(new string[] { "dealID" }, new object[] { dealID }), onSuccess);
        }

        /// <summary>
        ///装载单据头数据
        /// </summary>
        /// <param name="dealID">DB编号</param>
        public IHashObject LoadBillNdx(int dealID) 
        { 
            // Returns the header hash object directly, the same result the callback overload
            // passes to onSuccess.
            return base.Invoke<IHashObject> ("LoadBillNdx", new HashObject(new string[] { "dealID" }, new object[] { dealID }));
        }

        /// <summary>
        ///装载单据表身数据
        /// </summary>
        /// <param name="VchCode">单据编码</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void LoadBillDetail(int VchCode, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // Detail rows are requested by VchCode, keyed with a capital V, and delivered as one
            // IHashObject.
            base.Invoke<IHashObject> ("LoadBillDetail", new HashObject(new string[] { "VchCode" }, new object[] { VchCode }), onSuccess);
        }

        /// <summary>
        ///装载单据表身数据
        /// </summary>
        /// <param name="VchCode">单据编码</param>
        public IHashObject LoadBillDetail(int VchCode) 
        { 
            // Returning form of the detail load, with the same request and key as the callback
            // overload.
            return base.Invoke<IHashObject> ("LoadBillDetail", new HashObject(new string[] { "VchCode" }, new object[] { VchCode }));
        }

        
        /// <summary>
        ///获取客户负库存信息
        /// </summary>
        /// <param name="parms">查询参数</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void GetPtypeNegativeStocks(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // The whole query collection is nested as a single value under "parms" rather than
            // spread into top-level keys.
            base.Invoke<IHashObject> ("GetPtypeNegativeStocks", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

 		
		/// <summary>
        ///获取客户负库存信息
        /// </summary>
        /// <param name="parms">查询参数</param>
        public IHashObject GetPtypeNegativeStocks(IHashObject parms) 
        { 
            // Returns the negative-stock result hash object from a request shaped like the
            // callback overload's.
            return base.Invoke<IHashObject> ("GetPtypeNegativeStocks", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }
	 
        /// <summary>
        ///保存单据
        /// </summary>
        /// <param name="billData">billData</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void SaveBillData(IHashObject billData, WebServiceSucceedEventHandler<object> onSuccess) 
        { 
            // The result type is object, so the handler gets an untyped value that the caller must
            // cast.
            base.Invoke<object> ("SaveBillData", new HashObject(new string[] { "billData" }, new object[] { billData }), onSuccess);
        }

        /// <summary>
        ///保存单据
        /// </summary>
        /// <param name="billData">billData</param>
        public object SaveBillData(IHashObject billData) 
        { 
            // Returns that untyped object, which callers cast to whatever the save produced.
            return base.Invoke<object> ("SaveBillData", new HashObject(new string[] { "billData" }, new object[] { billData }));
        }

        /// <summary>
        ///建立未审核配送单信息
        /// </summary>
        /// <param name="sqlParams">查询参数集（未审核配送单信息）</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void CreateDraftDly(IHashObject sqlParams, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // The draft parameters go out nested under the single key "sqlParams", and the outcome
            // returns as an IHashObject.
            base.Invoke<IHashObject> ("CreateDraftDly", new HashObject(new string[] { "sqlParams" }, new object[] { sqlParams }), onSuccess);
        }

        /// <summary>
        ///建立未审核配送单信息
        /// </summary>
        /// <param name="sqlParams">查询参数集（未审核配送单信息）</param>
        public IHashObject CreateDraftDly(IHashObject sqlParams) 
        { 
            // Returning form that uses the same method name and key as the callback overload.
            return base.Invoke<IHashObject> ("CreateDraftDly", new HashObject(new string[] { "sqlParams" }, new object[] { sqlParams }));
        }

        /// <summary>
        ///兑换积分
        /// </summary>
        /// <param name="queryParams">queryParams</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void DoSaveIntegral(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // Sends the exchange parameters nested under "queryParams" and hands the IHashObject
            // result to onSuccess.
            base.Invoke<IHashObject> ("DoSaveIntegral", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess);
        }

        /// <summary>
        ///兑换积分
        /// </summary>
        /// <param name="queryParams">queryParams</param>
        public IHashObject DoSaveIntegral(IHashObject queryParams) 
        { 
            // Returns the same IHashObject directly, for callers that need the exchange result
            // before going on.
            return base.Invoke<IHashObject> ("DoSaveIntegral", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }));
        }

        /// <summary>
        ///单据检查
        /// </summary>
        /// <param name="billData">单据检查</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void CheckVchData(IHashObject billData, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
        { 
            // The bill goes out under "billData", the same key SaveBillData uses, so one bill hash
            // object can be sent to both methods.
            base.Invoke<IHashObject> ("CheckVchData", new HashObject(new string[] { "billData" }, new object[] { billData }), onSuccess);
        }

        /// <summary>
        ///单据检查
        /// </summary>
        /// <param name="billData">单据检查</param>
        public IHashObject CheckVchData(IHashObject billData) 
        { 
            // Returns the check result hash object, built from the same "billData" request as the
            // callback overload.
            return base.Invoke<IHashObject> ("CheckVchData", new HashObject(new string[] { "billData" }, new object[] { billData }));
        }

        /// <summary>
        ///删除单据
        /// </summary>
        /// <param name="billData">删除单据</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void DeleteSaveDraft(IHashObject billData, WebServiceSucceedEventHandler onSuccess) 
        { 
            // Uses the non-generic Invoke and handler, so onSuccess receives no typed result.
            base.Invoke ("DeleteSaveDraft", new HashObject(new string[] { "billData" }, new object[] { billData }), onSuccess);
        }

        /// <summary>
        ///删除单据
        /// </summary>
        /// <param name="billData">删除单据</param>
        public void DeleteSaveDraft(IHashObject billData) 
        { 
            // Neither a value nor a callback comes back here; the method just returns after the
            // remote call.
            base.Invoke ("DeleteSaveDraft", new HashObject(new string[] { "billData" }, new object[] { billData }));
        }

        /// <summary>
        ///载到单据SN表身数据
        /// </summary>
        /// <param name="state">单据状态</param>
        /// <param name="AVchcode">单据编码</param>
        /// <param name="AVchtype">单据类型</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void LoadBillSNDetailData(string state, int AVchcode, int AVchtype, WebServiceSucceedEventHandler<IList> onSuccess) 
        { 
            // Three values, state as a string and then AVchcode and AVchtype as ints, pair with
            // the three keys by index.
            base.Invoke<IList> ("LoadBillSNDetailData", new HashObject(new string[] { "state", "AVchcode", "AVchtype" }, new object[] { state, AVchcode, AVchtype }), onSuccess);
        }

        /// <summary>
        ///载到单据SN表身数据
        /// </summary>
        /// <param name="state">单据状态</param>
        /// <param name="AVchcode">单据编码</param>
        /// <param name="AVchtype">单据类型</param>
        public IList LoadBillSNDetailData(string state, int AVchcode, int AVchtype) 
        { 
            // Returns the serial-number rows as an IList, from the same three-key request.
            return base.Invoke<IList> ("LoadBillSNDetailData", new HashObject(new string[] { "state", "AVchcode", "AVchtype" }, new object[] { state, AVchcode, AVchtype }));
        }
        
        /// <summary>
        ///载到单据的批号明细属性列，批次/到期日需特殊处理
        /// </summary>
        /// <param name="state">单据状态</param>
        /// <param name="AVchcode">单据编码</param>
        /// <param name="AVchtype">单据类型</param>
       /// <param name="onSuccess">调用成功后的回调函数</param>
        public void LoadBillpgDetailData(string state, int AVchcode, int AVchtype, WebServiceSucceedEventHandler<IList> onSuccess) 
        { 
            // Uses the same three keys and order as LoadBillSNDetailData; only the remote method
            // name differs, so that name alone decides which rows come back.
            base.Invoke<IList> ("LoadBillpgDetailData", new HashObject(new string[] { "state", "AVchcode", "AVchtype" }, new object[] { state, AVchcode, AVchtype }), onSuccess);
        }

        /// <summary>
        ///载到单据的批号明细属性列，批次/到期日需特殊处理
        /// </summary>
        /// <param name="state">单据状态</param>
        /// <param name="AVchcode">单据编码</param>
        /// <param name="AVchtype">单据类型</param>
        public IList LoadBillpgDetailData(string state, int AVchcode, int AVchtype) 
        { 
            // Returns the batch detail rows as an IList once the call completes.
            return base.Invoke<IList> ("LoadBillpgDetailData", new HashObject(new string[] { "state", "AVchcode", "AVchtype" }, new object[] { state, AVchcode, AVchtype }));
        }
    }
}
