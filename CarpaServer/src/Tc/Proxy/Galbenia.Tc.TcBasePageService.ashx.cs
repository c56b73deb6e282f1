/*
 * Proxy for a remote page service. Each method builds a HashObject whose literal keys are paired
 * by position with a value array, or an empty HashObject when there are no arguments, and passes
 * it with a method name string to the inherited Invoke. Most remote methods have a handler form
 * that returns void and a form without a handler that returns Invoke's typed result. SetTcMultSel
 * and GetBasePath exist only in the handler form.
 */
namespace CarpaServer.Tc.Proxy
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
  
  public class TcBasePageServiceProxy : PageServiceProxy
  {
    public TcBasePageServiceProxy() : base(@"CarpaServer/CarpaServer.Tc.TcBasePageService.ajax")
    {
    }
    
    /// <summary>
    /// No arguments are needed, so an empty HashObject is passed, and the result is requested as a
    /// bool.
    /// </summary>
    public void GetTcMultSel(WebServiceSucceedEventHandler<bool> onSuccess)
    {
      base.Invoke<bool>("GetTcMultSel", new HashObject(), onSuccess, null);
    }
    
    public bool GetTcMultSel()
    {
      return base.Invoke<bool>("GetTcMultSel", new HashObject());
    }
    
    public void GetSelfBtName(string selfBtID, WebServiceSucceedEventHandler<string> onSuccess)
    {
      base.Invoke<string>("GetSelfBtName", new HashObject(new string[]{ "selfBtID" }, new object[]{ selfBtID }), onSuccess, null);
    }
    
    public string GetSelfBtName(string selfBtID)
    {
      return base.Invoke<string>("GetSelfBtName", new HashObject(new string[]{ "selfBtID" }, new object[]{ selfBtID }));
    }
    
    public void GetPtypeAll(IHashObject pageParams, WebServiceSucceedEventHandler<IList> onSuccess)
    {
      base.Invoke<IList>("GetPtypeAll", new HashObject(new string[]{ "pageParams" }, new object[]{ pageParams }), onSuccess, null);
    }
    
    public IList GetPtypeAll(IHashObject pageParams)
    {
      return base.Invoke<IList>("GetPtypeAll", new HashObject(new string[]{ "pageParams" }, new object[]{ pageParams }));
    }
    
    /// <summary>
    /// Shares its name stem with GetTcMultSel, but the value is taken as an int, while the getter's
    /// result is requested as a bool.
    /// </summary>
    public void SetTcMultSel(int value, WebServiceSucceedEventHandler onSuccess)
    {
      base.Invoke("SetTcMultSel", new HashObject(new string[]{ "value" }, new object[]{ value }), onSuccess, null);
    }
    
    /// <summary>
    /// The keys "typeid" at index 0 and "baseType" at index 1 pair with the values in the same
    /// order. The C# parameter names are not used, so renaming them leaves the keys unchanged.
    /// </summary>
    public void GetBasePath(string typeid, string baseType, WebServiceSucceedEventHandler<string> onSuccess)
    {
      base.Invoke<string>("GetBasePath", new HashObject(new string[]{ "typeid", "baseType" }, new object[]{ typeid, baseType }), onSuccess, null);
    }
    
    public void GetReplaceTypeid(string ptypeid, WebServiceSucceedEventHandler<string> onSuccess)
    {
      base.Invoke<string>("GetReplaceTypeid", new HashObject(new string[]{ "ptypeid" }, new object[]{ ptypeid }), onSuccess, null);
    }
    
    public string GetReplaceTypeid(string ptypeid)
    {
      return base.Invoke<string>("GetReplaceTypeid", new HashObject(new string[]{ "ptypeid" }, new object[]{ ptypeid }));
    }
    
    public void GetBarcodeUnitOne(string ptypeid, int unit, string kwtypeid, WebServiceSucceedEventHandler<string> onSuccess)
    {
      // The int unit is boxed into the object array between the two string ids, matching "unit" at
      // index 1 of the key array.
      base.Invoke<string>("GetBarcodeUnitOne", new HashObject(new string[]{ "ptypeid", "unit", "kwtypeid" }, new object[]{ ptypeid, unit, kwtypeid }), onSuccess, null);
    }
    
    public string GetBarcodeUnitOne(string ptypeid, int unit, string kwtypeid)
    {
      return base.Invoke<string>("GetBarcodeUnitOne", new HashObject(new string[]{ "ptypeid", "unit", "kwtypeid" }, new object[]{ ptypeid, unit, kwtypeid }));
    }
    
    /// <summary>
    /// 根据选择隔点位置提供
    /// </summary>
    public void GetParentSite(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("GetParentSite", new HashObject(new string[]{ "param" }, new object[]{ param }), onSuccess, null);
    }
    
    /// <summary>
    /// 根据选择隔点位置提供
    /// </summary>
    public IHashObject GetParentSite(IHashObject param)
    {
      // Both overloads send the same key "param" and the same method name, so renaming the remote
      // method means editing both literals.
      return base.Invoke<IHashObject>("GetParentSite", new HashObject(new string[]{ "param" }, new object[]{ param }));
    }
    
    /// <summary>
    /// 按回车查询 查询数据
    /// </summary>
    public void EnterPressQuery(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("EnterPressQuery", new HashObject(new string[]{ "param" }, new object[]{ param }), onSuccess, null);
    }
    
    /// <summary>
    /// 按回车查询 查询数据
    /// </summary>
    public IHashObject EnterPressQuery(IHashObject param)
    {
      return base.Invoke<IHashObject>("EnterPressQuery", new HashObject(new string[]{ "param" }, new object[]{ param }));
    }
    
    public void QueryAllData(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
    {
      // QueryAllData and QueryAll take the same single "param" key and both request an IList; only
      // the method name string tells the two calls apart.
      base.Invoke<IList>("QueryAllData", new HashObject(new string[]{ "param" }, new object[]{ param }), onSuccess, null);
    }
    
    public IList QueryAllData(IHashObject param)
    {
      return base.Invoke<IList>("QueryAllData", new HashObject(new string[]{ "param" }, new object[]{ param }));
    }
    
    public void QueryAll(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
    {
      base.Invoke<IList>("QueryAll", new HashObject(new string[]{ "param" }, new object[]{ param }), onSuccess, null);
    }
    
    /// <summary>
    /// The returning form gives back Invoke's IList directly, with no handler and no null fourth
    /// argument.
    /// </summary>
    public IList QueryAll(IHashObject param)
    {
      return base.Invoke<IList>("QueryAll", new HashObject(new string[]{ "param" }, new object[]{ param }));
    }
  }
}
