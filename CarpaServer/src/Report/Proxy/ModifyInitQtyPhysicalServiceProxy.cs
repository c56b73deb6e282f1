#pragma warning disable 1591,1587

using Carpa;
using Carpa.Data;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Data.Entity;
using Carpa.ServiceModel;
using Carpa.ServiceModel.Http;

namespace CarpaServer.Report.Proxy 
{ 
/// <summary>
/// ModifyInitQtyPhysicalService
/// </summary>
public class ModifyInitQtyPhysicalServiceProxy : PageServiceProxy
{ 
    /// <summary>
    /// Initializes a new instance of the <see cref="ModifyInitQtyPhysicalServiceProxy" /> class.
    /// </summary>
    public ModifyInitQtyPhysicalServiceProxy() : base("CarpaServer/CarpaServer.Report.ModifyInitQtyPhysicalService.ajax") { } 
}
}
