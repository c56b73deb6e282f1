/*
 * Proxy under a tree report base for a remote service. Each of its two methods wraps one argument
 * in a HashObject and calls the inherited Invoke with a handler and null.
 */
namespace CarpaServer.Init.Proxy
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
  /// 客商初始化单据类别服务代理。
  /// </summary>
  public class InitAtypeServiceProxy : TreeReportPageServiceProxy
  {
    public InitAtypeServiceProxy() : base(@"CarpaServer/CarpaServer.Init.InitAtypeService.ajax")
    {
    }
    
    public void CheckDate(string aTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
    {
      base.Invoke<bool>("CheckDate", new HashObject(new string[]{ "aTypeId" }, new object[]{ aTypeId }), onSuccess, null);
    }
    
    /// <summary>
    /// Invoke&lt;int&gt; is given the same type argument as the handler, so the result is requested
    /// as an int.
    /// </summary>
    public void ModifyAtype(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
    {
      base.Invoke<int>("ModifyAtype", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
  }
}
