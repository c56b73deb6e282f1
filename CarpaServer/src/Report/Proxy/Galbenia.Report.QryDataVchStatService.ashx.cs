/*
 * Report page service proxy that adds no members. The constructor only supplies its service path
 * to ReportPageServiceProxy, so every call uses inherited methods.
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
  using AllaLia;
  using AllaLia.Report.Proxy;
  
  /// <summary>
  /// 查询凭证表统计表代理。
  /// </summary>
  public class QryDataVchStatServiceProxy : ReportPageServiceProxy
  {
    public QryDataVchStatServiceProxy() : base(@"CarpaServer/CarpaServer.Report.QryDataVchStatService.ajax")
    {
    }
  }
}
