/*
 * Bill page service proxy that adds no methods. Its only setup is the service path handed to the
 * BaseBillServiceProxy constructor, so all its behaviour is inherited.
 */
namespace CarpaServer.Bill.Proxy
{
  using System.Web;
  using Carpa.Collections;
  using Carpa.Data;
  using Carpa.Data.Criterion;
  using Carpa.Data.Linq;
  using Carpa.Mapping;
  using Carpa.Model;
  using Carpa.Net;
  using Carpa.Utility;
  using AllaLia;
  
  /// <summary>
  /// 调拔单代理。
  /// </summary>
  public class DistBillPageServiceProxy : BaseBillServiceProxy
  {
    public DistBillPageServiceProxy() : base(@"CarpaServer/CarpaServer.Bill.DistBillPageService.ajax")
    {
    }
  }
}
