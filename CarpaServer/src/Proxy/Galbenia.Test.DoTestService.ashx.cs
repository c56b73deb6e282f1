/*
 * Declares a proxy with no methods of its own; it only passes its service path to the
 * PageServiceProxy constructor.
 */
namespace CarpaServer.Proxy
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
  /// 测试代理。
  /// </summary>
  public class DoTestServiceProxy : PageServiceProxy
  {
    public DoTestServiceProxy() : base(@"CarpaServer/CarpaServer.DoTestService.ajax")
    {
    }
  }
}
