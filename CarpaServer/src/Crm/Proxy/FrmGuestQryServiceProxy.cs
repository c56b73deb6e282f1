#pragma warning disable 1591,1587
using System;

using Carpa;
using Carpa.Data;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Data.Entity;
using Carpa.ServiceModel;
using Carpa.ServiceModel.Http;

namespace CarpaServer.Crm.Proxy 
{ 
/// <summary>
/// FrmGuestQryService
/// </summary>
public class FrmGuestQryServiceProxy : PageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="FrmGuestQryServiceProxy" /> class.
    /// </summary>
    public FrmGuestQryServiceProxy() : base("CarpaServer/CarpaServer.Crm.FrmGuestQryService.ajax") { } 
    /// <summary>
    /// 保存存储过程SavaData
    /// </summary>
    /// <param name="onSuccess">调用成功时执行</param>
    /// <param name="isCheck">isCheck</param>
    /// <param name="etypeID">etypeID</param>
    /// <param name="beginDate">beginDate</param>
    /// <param name="endDate">endDate</param>
    public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess) 
    { 
        // The method name "SavaData" is spelled as on the server and must stay so; the dates are
        // sent as strings, so their format is left to the caller and the server.
        this.Invoke("SavaData", new HashObject(new String[]{"isCheck","etypeID","beginDate","endDate"}, new Object[]{isCheck,etypeID,beginDate,endDate}) , onSuccess, null);
    }
}
}
