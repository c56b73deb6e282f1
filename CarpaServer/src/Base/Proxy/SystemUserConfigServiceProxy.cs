/*
 * Wraps calls to one remote service, whose endpoint path is passed to the PageServiceProxy base
 * constructor, as typed C# methods. Each method packs its arguments into a HashObject, pairing a
 * string array of key names with an object array of values by position. It then calls the
 * inherited Invoke with an operation name literal. Most operations come in two forms: one hands
 * the result to an onSuccess handler and passes null as the last argument, and the other returns
 * the result to the caller. The class keeps no state of its own, so the methods can be called in
 * any order.
 */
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

namespace CarpaServer.Base.Proxy 
{ 
/// <summary>
/// SystemUserConfigService
/// </summary>
public class SystemUserConfigServiceProxy : PageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemUserConfigServiceProxy" /> class.
    /// </summary>
    public SystemUserConfigServiceProxy() : base("CarpaServer/CarpaServer.Base.SystemUserConfigService.ajax") { } 
    /// <summary>
    /// 调用存储过程IsHasItemType
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void IsHasItemType(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // An empty HashObject sends no arguments, and the bool result goes to onSuccess instead of
        // being returned.
        this.Invoke<bool>("IsHasItemType", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程IsHasItemType
    /// </summary>
    public bool IsHasItemType() 
    { 
        // This uses the same operation name literal as the handler overload above, so both reach
        // one operation. Renaming either method does not change what is called.
        return this.Invoke<bool>("IsHasItemType", new HashObject());
    } 
    /// <summary>
    /// 查询存储过程GetSysConfig
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void GetSysConfig(WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // GetSysConfig has only the handler form, so callers can get the IList result only through
        // onSuccess.
        this.Invoke<IList>("GetSysConfig", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程GetBubbleConfig
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void GetBubbleConfig(WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // This works like GetSysConfig with a different operation name, and also has only the
        // handler form.
        this.Invoke<IList>("GetBubbleConfig", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程SaveSysData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void SaveSysData(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // The key "obj" is a separate literal from the C# parameter name, so renaming the
        // parameter leaves the sent key unchanged. The two arrays must keep the same length and
        // order, because key i is paired with value i.
        this.Invoke<int>("SaveSysData", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程GetInitOver
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void GetInitOver(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // GetInitOver sends no arguments, and its bool result reaches onSuccess.
        this.Invoke<bool>("GetInitOver", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程GetInitOver
    /// </summary>
    public bool GetInitOver() 
    { 
        // GetInitOver returns the same bool to the caller directly.
        return this.Invoke<bool>("GetInitOver", new HashObject());
    } 
    /// <summary>
    /// 保存存储过程UpdateSysCon
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="gridData">gridData</param>
    public void UpdateSysCon(IList gridData, WebServiceSucceedEventHandler onSuccess) 
    { 
        // The non-generic Invoke asks for no typed result, which is why onSuccess is the
        // non-generic handler here.
        this.Invoke("UpdateSysCon", new HashObject(new String[]{"gridData"}, new Object[]{gridData}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程UpdateSysCon
    /// </summary>
    /// <param name="gridData">gridData</param>
    public void UpdateSysCon(IList gridData) 
    { 
        // With no handler and no return value, a caller of this overload gets nothing back from
        // UpdateSysCon.
        this.Invoke("UpdateSysCon", new HashObject(new String[]{"gridData"}, new Object[]{gridData}));
    } 
    /// <summary>
    /// 保存存储过程UpdateTipSetting
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="gridData">gridData</param>
    /// <param name="displayTime">displayTime</param>
    public void UpdateTipSetting(IList gridData, string displayTime, WebServiceSucceedEventHandler onSuccess) 
    { 
        // Two keys are sent in order, "gridData" then "displayTime". For example, swapping the
        // value array to {displayTime, gridData} would send the string under "gridData".
        this.Invoke("UpdateTipSetting", new HashObject(new String[]{"gridData","displayTime"}, new Object[]{gridData,displayTime}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程UpdateTipSetting
    /// </summary>
    /// <param name="gridData">gridData</param>
    /// <param name="displayTime">displayTime</param>
    public void UpdateTipSetting(IList gridData, string displayTime) 
    { 
        // This overload builds the same two-key HashObject as the handler form, but without
        // onSuccess.
        this.Invoke("UpdateTipSetting", new HashObject(new String[]{"gridData","displayTime"}, new Object[]{gridData,displayTime}));
    } 
    /// <summary>
    /// 调用存储过程IsServicePtype
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void IsServicePtype(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // IsServicePtype sends no arguments, and its bool result reaches onSuccess.
        this.Invoke<bool>("IsServicePtype", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程IsServicePtype
    /// </summary>
    public bool IsServicePtype() 
    { 
        // IsServicePtype returns the same bool to the caller directly.
        return this.Invoke<bool>("IsServicePtype", new HashObject());
    } 
    /// <summary>
    /// 保存存储过程SaveRetailMode
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="retailMode">retailMode</param>
    public void SaveRetailMode(string retailMode, WebServiceSucceedEventHandler onSuccess) 
    { 
        // retailMode is sent as the string it is given; this proxy does not check or convert it.
        this.Invoke("SaveRetailMode", new HashObject(new String[]{"retailMode"}, new Object[]{retailMode}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程SaveRetailMode
    /// </summary>
    /// <param name="retailMode">retailMode</param>
    public void SaveRetailMode(string retailMode) 
    { 
        // This overload sends the same single-key HashObject as the handler form.
        this.Invoke("SaveRetailMode", new HashObject(new String[]{"retailMode"}, new Object[]{retailMode}));
    } 
    /// <summary>
    /// 调用存储过程CheckDFloat
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void CheckDFloat(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // CheckDFloat has only the handler form, so its int result arrives through onSuccess.
        this.Invoke<int>("CheckDFloat", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CutDecimal
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void CutDecimal(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
    { 
        // CutDecimal sends obj under the key "obj" and gets back an IHashObject.
        this.Invoke<IHashObject>("CutDecimal", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CutDecimal
    /// </summary>
    /// <param name="obj">obj</param>
    public IHashObject CutDecimal(IHashObject obj) 
    { 
        // The direct form returns that IHashObject to the caller instead of passing it to a
        // handler.
        return this.Invoke<IHashObject>("CutDecimal", new HashObject(new String[]{"obj"}, new Object[]{obj}));
    } 
    /// <summary>
    /// 保存存储过程SaveDecimal
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void SaveDecimal(IHashObject obj, WebServiceSucceedEventHandler onSuccess) 
    { 
        // SaveDecimal expects no typed result, so onSuccess is the non-generic handler.
        this.Invoke("SaveDecimal", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 保存存储过程SaveDecimal
    /// </summary>
    /// <param name="obj">obj</param>
    public void SaveDecimal(IHashObject obj) 
    { 
        // This overload sends the same "obj" entry with no handler and returns nothing.
        this.Invoke("SaveDecimal", new HashObject(new String[]{"obj"}, new Object[]{obj}));
    } 
    /// <summary>
    /// 调用存储过程HadPtype_MXM
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void HadPtype_MXM(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // HadPtype_MXM and the three HadPtype methods below share this shape: no arguments and a
        // bool result. They differ only in the operation name literal.
        this.Invoke<bool>("HadPtype_MXM", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程HadPtype_MXM
    /// </summary>
    public bool HadPtype_MXM() 
    { 
        // HadPtype_MXM returns its bool directly.
        return this.Invoke<bool>("HadPtype_MXM", new HashObject());
    } 
    /// <summary>
    /// 调用存储过程HadPtype_XLH
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void HadPtype_XLH(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // HadPtype_XLH passes its bool result to onSuccess.
        this.Invoke<bool>("HadPtype_XLH", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程HadPtype_XLH
    /// </summary>
    public bool HadPtype_XLH() 
    { 
        // HadPtype_XLH returns its bool directly.
        return this.Invoke<bool>("HadPtype_XLH", new HashObject());
    } 
    /// <summary>
    /// 调用存储过程HadPtype_FW
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void HadPtype_FW(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // HadPtype_FW passes its bool result to onSuccess.
        this.Invoke<bool>("HadPtype_FW", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程HadPtype_FW
    /// </summary>
    public bool HadPtype_FW() 
    { 
        // HadPtype_FW returns its bool directly.
        return this.Invoke<bool>("HadPtype_FW", new HashObject());
    } 
    /// <summary>
    /// 调用存储过程HadPtype_ZHTJ
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void HadPtype_ZHTJ(WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // HadPtype_ZHTJ passes its bool result to onSuccess.
        this.Invoke<bool>("HadPtype_ZHTJ", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程HadPtype_ZHTJ
    /// </summary>
    public bool HadPtype_ZHTJ() 
    { 
        // HadPtype_ZHTJ returns its bool directly.
        return this.Invoke<bool>("HadPtype_ZHTJ", new HashObject());
    } 
    /// <summary>
    /// 调用存储过程SaveLogo
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="imageType">imageType</param>
    public void SaveLogo(string imageType, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
    { 
        // Only imageType is sent, and the IHashObject reply reaches onSuccess. There is no
        // direct-return overload.
        this.Invoke<IHashObject>("SaveLogo", new HashObject(new String[]{"imageType"}, new Object[]{imageType}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程DelLogo
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void DelLogo(WebServiceSucceedEventHandler onSuccess) 
    { 
        // DelLogo sends no arguments and asks for no typed result, so onSuccess only signals that
        // the call succeeded.
        this.Invoke("DelLogo", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetAllPtype
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    public void GetAllPtype(WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // GetAllPtype sends no arguments and passes the IList it gets back to onSuccess.
        this.Invoke<IList>("GetAllPtype", new HashObject() , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetAllPtype
    /// </summary>
    public IList GetAllPtype() 
    { 
        // GetAllPtype returns the same IList directly.
        return this.Invoke<IList>("GetAllPtype", new HashObject());
    } 
    /// <summary>
    /// 调用存储过程CheckExistGatheringVch
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="newBalanceMode">newBalanceMode</param>
    public void CheckExistGatheringVch(int newBalanceMode, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
    { 
        // newBalanceMode is an int, so it is boxed when it is stored in the object array for the
        // key "newBalanceMode".
        this.Invoke<IHashObject>("CheckExistGatheringVch", new HashObject(new String[]{"newBalanceMode"}, new Object[]{newBalanceMode}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CheckExistGatheringVch
    /// </summary>
    /// <param name="newBalanceMode">newBalanceMode</param>
    public IHashObject CheckExistGatheringVch(int newBalanceMode) 
    { 
        // This overload sends the same single entry and returns the IHashObject reply directly.
        return this.Invoke<IHashObject>("CheckExistGatheringVch", new HashObject(new String[]{"newBalanceMode"}, new Object[]{newBalanceMode}));
    }
}
}
