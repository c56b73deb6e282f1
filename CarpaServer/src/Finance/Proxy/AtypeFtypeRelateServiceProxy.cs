#pragma warning disable 1591,1587
using System;

using Carpa;
using Carpa.Data;
using Carpa.Net;
using Carpa.Print;
using Carpa.Collections;
using Carpa.Data.Entity;
using Carpa.ServiceModel;
using Carpa.ServiceModel.Http;
using AllaLia.Report.Proxy;

namespace CarpaServer.Finance.Proxy 
{ 
/// <summary>
/// AtypeFtypeRelateService
/// </summary>
public class AtypeFtypeRelateServiceProxy : ReportPageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="AtypeFtypeRelateServiceProxy" /> class.
    /// </summary>
    public AtypeFtypeRelateServiceProxy() : base("CarpaServer/CarpaServer.Finance.AtypeFtypeRelateService.ajax") { } 
    /// <summary>
    /// 调用存储过程SaveAtypeFtypeRelate
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="obj">obj</param>
    public void SaveAtypeFtypeRelate(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) 
    { 
        // The callback receives the server's int result; the blocking form below returns the same
        // value directly.
        this.Invoke<int>("SaveAtypeFtypeRelate", new HashObject(new String[]{"obj"}, new Object[]{obj}) , onSuccess, null);
    } 
    /// <summary>
    /// 调用存储过程SaveAtypeFtypeRelate
    /// </summary>
    /// <param name="obj">obj</param>
    public int SaveAtypeFtypeRelate(IHashObject obj) 
    { 
        // The blocking form returns the int straight to the caller instead of through a callback.
        return this.Invoke<int>("SaveAtypeFtypeRelate", new HashObject(new String[]{"obj"}, new Object[]{obj}));
    }
}
}
