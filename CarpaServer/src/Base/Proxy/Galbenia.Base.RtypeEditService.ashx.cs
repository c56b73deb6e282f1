/*
 * Proxy for a remote editing service. Each method wraps its arguments in a HashObject under
 * literal key names and calls the inherited Invoke with a method name string. Only
 * GetRtypeCustomFields also has a form without a handler, which returns Invoke's IList directly.
 */
namespace CarpaServer.Base.Proxy
{
  using System.Collections;
  using System.Collections.Generic;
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
  /// 客商编辑服务。
  /// </summary>
  public class RtypeEditServiceProxy : PageServiceProxy
  {
    public RtypeEditServiceProxy() : base(@"CarpaServer/CarpaServer.Base.RtypeEditService.ajax")
    {
    }
    
    public void CanBeClass(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
    {
      base.Invoke<bool>("CanBeClass", new HashObject(new string[]{ "typeId" }, new object[]{ typeId }), onSuccess, null);
    }
    
    public void CheckBaseInfo(IHashObject objCheck, WebServiceSucceedEventHandler<bool> onSuccess)
    {
      base.Invoke<bool>("CheckBaseInfo", new HashObject(new string[]{ "objCheck" }, new object[]{ objCheck }), onSuccess, null);
    }
    
    public void SaveRtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("SaveRtypeDataCreate", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    /// <summary>
    /// Takes no arguments, so an empty HashObject is passed instead of one built from key and value
    /// arrays.
    /// </summary>
    public void GetRtypeCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
    {
      base.Invoke<IList>("GetRtypeCustomFields", new HashObject(), onSuccess, null);
    }
    
    public IList GetRtypeCustomFields()
    {
      return base.Invoke<IList>("GetRtypeCustomFields", new HashObject());
    }
    
    /// <summary>
    /// Uses the non-generic Invoke and a plain handler, unlike the create method, which names
    /// IHashObject as its result type.
    /// </summary>
    public void SaveRtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
    {
      base.Invoke("SaveRtypeDataModify", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    public void GetRtypeCustomInfo(string rtypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("GetRtypeCustomInfo", new HashObject(new string[]{ "rtypeId" }, new object[]{ rtypeId }), onSuccess, null);
    }
    
    /// <summary>
    /// The key is the literal "param", and the result is requested as an int through
    /// Invoke&lt;int&gt;, matching the handler's type argument.
    /// </summary>
    public void SaveRtypeCustomInfo(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
    {
      base.Invoke<int>("SaveRtypeCustomInfo", new HashObject(new string[]{ "param" }, new object[]{ param }), onSuccess, null);
    }
  }
}
