/*
 * Wraps calls to a remote page service. Each method packs its arguments into a HashObject under
 * string keys and passes it, with a method name string, to the inherited Invoke, using the service
 * path the constructor supplies.
 */
namespace CarpaServer.Base.Proxy
{
  using System.Web;
  using Carpa.Collections;
  using Carpa.Data;
  using Carpa.Net;
  using Carpa.Utility;

  
  /// <summary>
  /// 客商类型编辑的页面服务。
  /// </summary>
  public class FDCtypeEditServiceProxy : PageServiceProxy
  {
    public FDCtypeEditServiceProxy() : base(@"CarpaServer/CarpaServer.Base.FDCtypeEditService.ajax")
    {
    }
    
    /// <summary>
    /// 客商编辑服务的新增保存方法。
    /// </summary>
    public void SaveFDCtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      // The key "obj" and the method name are string literals, so renaming this C# parameter or
      // method leaves what is passed to Invoke unchanged.
      base.Invoke<IHashObject>("SaveFDCtypeDataCreate", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    /// <summary>
    /// 客商编辑服务的修改保存方法。
    /// </summary>
    public void SaveFDCtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
    {
      // Unlike the create method, this uses the non-generic Invoke and a plain handler, so no
      // result type is named.
      base.Invoke("SaveFDCtypeDataModify", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    public void LoadAtypeRelate(string ftypeid, WebServiceSucceedEventHandler<string> onSuccess)
    {
      base.Invoke<string>("LoadAtypeRelate", new HashObject(new string[]{ "ftypeid" }, new object[]{ ftypeid }), onSuccess, null);
    }
    
    public string LoadAtypeRelate(string ftypeid)
    {
      return base.Invoke<string>("LoadAtypeRelate", new HashObject(new string[]{ "ftypeid" }, new object[]{ ftypeid }));
    }
  }
}
