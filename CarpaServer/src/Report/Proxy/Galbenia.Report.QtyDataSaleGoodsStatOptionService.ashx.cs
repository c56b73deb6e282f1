/*
 * Page service proxy with no methods of its own; its only work is handing the service path to the
 * PageServiceProxy base constructor.
 */
namespace CarpaServer.Report.Proxy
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
  
  /// <summary>
  /// 配货 销货统计代理。
  /// </summary>
  public class QtyDataSaleGoodsStatOptionServiceProxy : PageServiceProxy
  {
    public QtyDataSaleGoodsStatOptionServiceProxy() : base(@"CarpaServer/CarpaServer.Report.QtyDataSaleGoodsStatOptionService.ajax")
    {
    }
  }
}
