#pragma warning disable 1591,1587
using System;
using System.Collections;
using System.Collections.Generic;

using Carpa;
using Carpa.Data;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Data.Entity;
using Carpa.ServiceModel;
using Carpa.ServiceModel.Http;

namespace CarpaServer.Other.Proxy 
{ 
/// <summary>
/// MRPOperationService
/// </summary>
public class MRPOperationServiceProxy : PageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="MRPOperationServiceProxy" /> class.
    /// </summary>
    public MRPOperationServiceProxy() : base("CarpaServer/CarpaServer.Other.MRPOperationService.ajax") { } 
    /// <summary>
    /// 调用存储过程LoadFoldBillData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="parameters">parameters</param>
    public void LoadFoldBillData(IHashObject parameters, WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // The string "parameters" becomes the argument name on the server, so it must match the
        // server method's parameter name exactly; renaming the local variable is harmless,
        // renaming this literal is not.
        this.Invoke<IList>("LoadFoldBillData", new HashObject(new String[]{"parameters"}, new Object[]{parameters}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetBomInfoByPtype
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void GetBomInfoByPtype(IHashObject param, WebServiceSucceedEventHandler onSuccess) 
    { 
        // The callback takes no result type, so the caller learns only that the call finished; any
        // data the server produces has to be read through a later call such as
        // GetBomInfoByPtypeDeal.
        this.Invoke("GetBomInfoByPtype", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetBomInfoByPtype
    /// </summary>
    /// <param name="param">param</param>
    public void GetBomInfoByPtype(IHashObject param) 
    { 
        // The form without a callback passes only the method name and arguments, so the caller
        // gets no result and no completion signal from it.
        this.Invoke("GetBomInfoByPtype", new HashObject(new String[]{"param"}, new Object[]{param}));
    } 
    /// <summary>
    /// 调用存储过程GetBomInfoByPtypeDeal
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="guid">guid</param>
    public void GetBomInfoByPtypeDeal(string guid, WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // The guid picks the server-side result to read back; it must be the same value the
        // earlier GetBomInfoByPtype request worked with, or the list will not belong to that
        // request.
        this.Invoke<IList>("GetBomInfoByPtypeDeal", new HashObject(new String[]{"guid"}, new Object[]{guid}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetPtypeQtyInMrp
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void GetPtypeQtyInMrp(IHashObject param, WebServiceSucceedEventHandler onSuccess) 
    { 
        // As with GetBomInfoByPtype, this form returns nothing to the callback; the quantities
        // come back through GetPtypeQtyInMrpDeal with the matching guid.
        this.Invoke("GetPtypeQtyInMrp", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetPtypeQtyInMrp
    /// </summary>
    /// <param name="param">param</param>
    public void GetPtypeQtyInMrp(IHashObject param) 
    { 
        this.Invoke("GetPtypeQtyInMrp", new HashObject(new String[]{"param"}, new Object[]{param}));
    } 
    /// <summary>
    /// 调用存储过程GetPtypeQtyInMrpDeal
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="guid">guid</param>
    public void GetPtypeQtyInMrpDeal(string guid, WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // Reads back the rows for one guid; call it only after GetPtypeQtyInMrp has completed for
        // that guid.
        this.Invoke<IList>("GetPtypeQtyInMrpDeal", new HashObject(new String[]{"guid"}, new Object[]{guid}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程SaveMrpNdx
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void SaveMrpNdx(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // The int handed to the callback is what the server returns; SaveDetails takes an int
        // vchcode, so keep the value if the details are saved next.
        this.Invoke<int>("SaveMrpNdx", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程SaveDetails
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="details">details</param>
    /// <param name="vchcode">vchcode</param>
    public void SaveDetails(IHashObject details, int vchcode, WebServiceSucceedEventHandler onSuccess) 
    { 
        // Both names, "details" and "vchcode", are matched by position with the values array;
        // adding an argument means adding to both arrays in the same order.
        this.Invoke("SaveDetails", new HashObject(new String[]{"details","vchcode"}, new Object[]{details,vchcode}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetMrpInfo
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void GetMrpInfo(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        this.Invoke<IList>("GetMrpInfo", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程SaveBillData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="billModel">billModel</param>
    public void SaveBillData(IHashObject billModel, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // The callback receives an int from the server; the shown code does not fix what that
        // number means.
        this.Invoke<int>("SaveBillData", new HashObject(new String[]{"billModel"}, new Object[]{billModel}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetSn
    /// </summary>
    /// <param name="vchtype">vchtype</param>
    /// <param name="macAddress">macAddress</param>
    public void GetSn(int vchtype, string macAddress, WebServiceSucceedEventHandler<string> onSuccess) 
    { 
        // The argument names and their order in the two arrays must stay in step, because each
        // name is paired with the value at the same position.
        this.Invoke<string>("GetSn", new HashObject(new String[]{"vchtype","macAddress"}, new Object[]{vchtype,macAddress}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetSn
    /// </summary>
    /// <param name="vchtype">vchtype</param>
    /// <param name="macAddress">macAddress</param>
    public string GetSn(int vchtype, string macAddress) 
    { 
        // Unlike the callback form, this form hands the server's string straight back to the
        // caller.
        return this.Invoke<string>("GetSn", new HashObject(new String[]{"vchtype","macAddress"}, new Object[]{vchtype,macAddress}));
    } 
    /// <summary>
    /// 调用存储过程GetPrice
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void GetPrice(IHashObject param, WebServiceSucceedEventHandler<decimal> onSuccess) 
    { 
        // The result is typed as decimal, so the server's value must convert to decimal on return.
        this.Invoke<decimal>("GetPrice", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetPrice
    /// </summary>
    /// <param name="param">param</param>
    public decimal GetPrice(IHashObject param) 
    { 
        return this.Invoke<decimal>("GetPrice", new HashObject(new String[]{"param"}, new Object[]{param}));
    } 
    /// <summary>
    /// 调用存储过程UpdateAdviseFlag
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void UpdateAdviseFlag(IHashObject param, WebServiceSucceedEventHandler onSuccess) 
    { 
        this.Invoke("UpdateAdviseFlag", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程UpdateAdviseFlag
    /// </summary>
    /// <param name="param">param</param>
    public void UpdateAdviseFlag(IHashObject param) 
    { 
        this.Invoke("UpdateAdviseFlag", new HashObject(new String[]{"param"}, new Object[]{param}));
    } 
    /// <summary>
    /// 调用存储过程CheckBeforeSave
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="param">param</param>
    public void CheckBeforeSave(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
    { 
        // Returns a hash object rather than a flag, so the caller reads the check's outcome from
        // its keys.
        this.Invoke<IHashObject>("CheckBeforeSave", new HashObject(new String[]{"param"}, new Object[]{param}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CheckBeforeSave
    /// </summary>
    /// <param name="param">param</param>
    public IHashObject CheckBeforeSave(IHashObject param) 
    { 
        return this.Invoke<IHashObject>("CheckBeforeSave", new HashObject(new String[]{"param"}, new Object[]{param}));
    } 
    /// <summary>
    /// 调用存储过程IsCheckDelOrClass
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="cmode">cmode</param>
    /// <param name="typeid">typeid</param>
    public void IsCheckDelOrClass(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        this.Invoke<bool>("IsCheckDelOrClass", new HashObject(new String[]{"cmode","typeid"}, new Object[]{cmode,typeid}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程IsCheckDelOrClass
    /// </summary>
    /// <param name="cmode">cmode</param>
    /// <param name="typeid">typeid</param>
    public bool IsCheckDelOrClass(string cmode, string typeid) 
    { 
        // Returns the server's bool directly; the callback form above sends the same request.
        return this.Invoke<bool>("IsCheckDelOrClass", new HashObject(new String[]{"cmode","typeid"}, new Object[]{cmode,typeid}));
    }
}
}
