/*
 * Tree report page service proxy that declares nothing beyond its constructor, which passes the
 * service path to TreeReportPageServiceProxy; callers rely on inherited members.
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
  /// 客户年费管理代理。
  /// </summary>
  public class TAccountYearFeeServiceProxy : TreeReportPageServiceProxy
  {
    public TAccountYearFeeServiceProxy() : base(@"CarpaServer/CarpaServer.Report.TAccountYearFeeService.ajax")
    {
    }
  }
}
