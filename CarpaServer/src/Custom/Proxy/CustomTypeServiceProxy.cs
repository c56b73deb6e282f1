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

namespace CarpaServer.Custom.Proxy 
{ 
/// <summary>
/// CustomTypeService
/// </summary>
public class CustomTypeServiceProxy : PageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="CustomTypeServiceProxy" /> class.
    /// </summary>
    public CustomTypeServiceProxy() : base("CarpaServer/CarpaServer.Custom.CustomTypeService.ajax") { } 
    /// <summary>
    /// 调用存储过程DeleteType
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="typeid">typeid</param>
    public void DeleteType(string typeid, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // Only a callback form exists; the bool tells whether the server reports the delete as
        // done.
        this.Invoke<bool>("DeleteType", new HashObject(new String[]{"typeid"}, new Object[]{typeid}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程UpdateTypeName
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="typeid">typeid</param>
    /// <param name="name">name</param>
    public void UpdateTypeName(string typeid, string name, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // Both values are matched by position with the names "typeid" and "name"; keep the two
        // arrays in the same order.
        this.Invoke<bool>("UpdateTypeName", new HashObject(new String[]{"typeid","name"}, new Object[]{typeid,name}) , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程InsertCustomTypeName
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="name">name</param>
    public void InsertCustomTypeName(string name, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // The int handed back is the server's result for the insert; IsExistCustomTypeName can be
        // called first to check for a duplicate name.
        this.Invoke<int>("InsertCustomTypeName", new HashObject(new String[]{"name"}, new Object[]{name}) , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程IsExistCustomTypeName
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="name">name</param>
    public void IsExistCustomTypeName(string name, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        this.Invoke<bool>("IsExistCustomTypeName", new HashObject(new String[]{"name"}, new Object[]{name}) , onSuccess, null);
    } 
    /// <summary>
    /// 查询存储过程IsExistSelfData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="selfBtID">selfBtID</param>
    public void IsExistSelfData(string selfBtID, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // The argument name "selfBtID" is case-sensitive text that must match the server
        // parameter.
        this.Invoke<bool>("IsExistSelfData", new HashObject(new String[]{"selfBtID"}, new Object[]{selfBtID}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetSelfData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="typeid">typeid</param>
    public void GetSelfData(string typeid, WebServiceSucceedEventHandler<IHashObject> onSuccess) 
    { 
        this.Invoke<IHashObject>("GetSelfData", new HashObject(new String[]{"typeid"}, new Object[]{typeid}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程GetSelfData
    /// </summary>
    /// <param name="typeid">typeid</param>
    public IHashObject GetSelfData(string typeid) 
    { 
        return this.Invoke<IHashObject>("GetSelfData", new HashObject(new String[]{"typeid"}, new Object[]{typeid}));
    } 
    /// <summary>
    /// 调用存储过程DeleteSelfData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="rec">rec</param>
    public void DeleteSelfData(int rec, WebServiceSucceedEventHandler<bool> onSuccess) 
    { 
        // rec goes as an int, unlike the string typeid used by the other calls in this class.
        this.Invoke<bool>("DeleteSelfData", new HashObject(new String[]{"rec"}, new Object[]{rec}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CheckUserDefinitionInUsed
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void CheckUserDefinitionInUsed(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // Returns an int count or code from the server rather than a bool.
        this.Invoke<int>("CheckUserDefinitionInUsed", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CheckUserDefinitionInUsed
    /// </summary>
    /// <param name="obj">obj</param>
    public int CheckUserDefinitionInUsed(IHashObject obj) 
    { 
        return this.Invoke<int>("CheckUserDefinitionInUsed", new HashObject(new String[]{"obj"}, new Object[]{obj}));
    } 
    /// <summary>
    /// 调用存储过程CheckDsfDetailsInUsed
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void CheckDsfDetailsInUsed(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        this.Invoke<int>("CheckDsfDetailsInUsed", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程CheckDsfDetailsInUsed
    /// </summary>
    /// <param name="obj">obj</param>
    public int CheckDsfDetailsInUsed(IHashObject obj) 
    { 
        return this.Invoke<int>("CheckDsfDetailsInUsed", new HashObject(new String[]{"obj"}, new Object[]{obj}));
    } 
    /// <summary>
    /// 查询存储过程GetSelfDataSource
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="pageParams">pageParams</param>
    public void GetSelfDataSource(IHashObject pageParams, WebServiceSucceedEventHandler<IList> onSuccess) 
    { 
        // The paging settings travel as one hash object under the name "pageParams".
        this.Invoke<IList>("GetSelfDataSource", new HashObject(new String[]{"pageParams"}, new Object[]{pageParams}) , onSuccess, null);
    }
}
}
