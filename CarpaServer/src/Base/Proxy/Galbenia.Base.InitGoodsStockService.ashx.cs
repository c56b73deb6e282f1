/*
 * Proxy over ReportPageServiceProxy for a remote goods stock service. Every method pairs literal
 * key strings by position with a value array in a HashObject, then hands it and a method name
 * string to the inherited Invoke. Six of the nine remote methods have two overloads. One passes an
 * onSuccess handler and null to Invoke and returns void. The other takes no handler and returns
 * Invoke's result, or nothing for the void Save methods.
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
  using AllaLia;
  using AllaLia.Report.Proxy;
  
  /// <summary>
  /// 商品初始化库存服务代理。
  /// </summary>
  public class InitGoodsStockServiceProxy : ReportPageServiceProxy
  {
    public InitGoodsStockServiceProxy() : base(@"CarpaServer/CarpaServer.Base.InitGoodsStockService.ajax")
    {
    }
    
    /// <summary>
    /// Only the handler form exists, and Invoke&lt;bool&gt; is given the same type argument as the
    /// handler, so the result is requested as a bool.
    /// </summary>
    public void CheckDate(string ptypeId, WebServiceSucceedEventHandler<bool> onSuccess)
    {
      base.Invoke<bool>("CheckDate", new HashObject(new string[]{ "ptypeId" }, new object[]{ ptypeId }), onSuccess, null);
    }
    
    public void ModInitGoodsStocksSL(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("ModInitGoodsStocksSL", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    public IHashObject ModInitGoodsStocksSL(IHashObject obj)
    {
      return base.Invoke<IHashObject>("ModInitGoodsStocksSL", new HashObject(new string[]{ "obj" }, new object[]{ obj }));
    }
    
    public void ModInitGoodsStocks(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
    {
      base.Invoke<IHashObject>("ModInitGoodsStocks", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    public IHashObject ModInitGoodsStocks(IHashObject obj)
    {
      return base.Invoke<IHashObject>("ModInitGoodsStocks", new HashObject(new string[]{ "obj" }, new object[]{ obj }));
    }
    
    /// <summary>
    /// Keys and values pair by index: "ptypeid" with ptypeid, "ktypeid" with ktypeid, and "qty"
    /// with qty at index 2. Reordering one array without the other would put a value under the
    /// wrong key.
    /// </summary>
    public void ModSideQty(string ptypeid, string ktypeid, decimal qty, WebServiceSucceedEventHandler<int> onSuccess)
    {
      base.Invoke<int>("ModSideQty", new HashObject(new string[]{ "ptypeid", "ktypeid", "qty" }, new object[]{ ptypeid, ktypeid, qty }), onSuccess, null);
    }
    
    /// <summary>
    /// Same shape as ModSideQty, but the third entry is the sideqtyDetail list, passed as the IList
    /// it was given rather than a decimal.
    /// </summary>
    public void ModSideQtySL(string ptypeid, string ktypeid, IList sideqtyDetail, WebServiceSucceedEventHandler<int> onSuccess)
    {
      base.Invoke<int>("ModSideQtySL", new HashObject(new string[]{ "ptypeid", "ktypeid", "sideqtyDetail" }, new object[]{ ptypeid, ktypeid, sideqtyDetail }), onSuccess, null);
    }
    
    /// <summary>
    /// Uses the non-generic Invoke, so no result type is named, and the handler is a plain
    /// WebServiceSucceedEventHandler.
    /// </summary>
    public void SaveGooDsPgDetail(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
    {
      base.Invoke("SaveGooDsPgDetail", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    /// <summary>
    /// Without a handler this form returns nothing, since it calls the non-generic Invoke with only
    /// the name and the argument HashObject.
    /// </summary>
    public void SaveGooDsPgDetail(IHashObject obj)
    {
      base.Invoke("SaveGooDsPgDetail", new HashObject(new string[]{ "obj" }, new object[]{ obj }));
    }
    
    public void SavePhysicalPgDetail(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
    {
      base.Invoke("SavePhysicalPgDetail", new HashObject(new string[]{ "obj" }, new object[]{ obj }), onSuccess, null);
    }
    
    public void SavePhysicalPgDetail(IHashObject obj)
    {
      base.Invoke("SavePhysicalPgDetail", new HashObject(new string[]{ "obj" }, new object[]{ obj }));
    }
    
    public void SaveGoodsPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid, WebServiceSucceedEventHandler onSuccess)
    {
      // Seven keys map by position to seven values, with cmode at index 0 and oldgoodsorderid at
      // index 6. The ints goodsorderid and oldgoodsorderid and the decimal nholqty are boxed into
      // the object array.
      base.Invoke("SaveGoodsPgDetailData", new HashObject(new string[]{ "cmode", "ptypeid", "ktypeid", "nholqty", "pgdetail", "goodsorderid", "oldgoodsorderid" }, new object[]{ cmode, ptypeid, ktypeid, nholqty, pgdetail, goodsorderid, oldgoodsorderid }), onSuccess, null);
    }
    
    public void SaveGoodsPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid)
    {
      base.Invoke("SaveGoodsPgDetailData", new HashObject(new string[]{ "cmode", "ptypeid", "ktypeid", "nholqty", "pgdetail", "goodsorderid", "oldgoodsorderid" }, new object[]{ cmode, ptypeid, ktypeid, nholqty, pgdetail, goodsorderid, oldgoodsorderid }));
    }
    
    /// <summary>
    /// Takes the same seven keys in the same order as SaveGoodsPgDetailData; only the method name
    /// string differs.
    /// </summary>
    public void SavePhysicalPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid, WebServiceSucceedEventHandler onSuccess)
    {
      base.Invoke("SavePhysicalPgDetailData", new HashObject(new string[]{ "cmode", "ptypeid", "ktypeid", "nholqty", "pgdetail", "goodsorderid", "oldgoodsorderid" }, new object[]{ cmode, ptypeid, ktypeid, nholqty, pgdetail, goodsorderid, oldgoodsorderid }), onSuccess, null);
    }
    
    public void SavePhysicalPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid)
    {
      base.Invoke("SavePhysicalPgDetailData", new HashObject(new string[]{ "cmode", "ptypeid", "ktypeid", "nholqty", "pgdetail", "goodsorderid", "oldgoodsorderid" }, new object[]{ cmode, ptypeid, ktypeid, nholqty, pgdetail, goodsorderid, oldgoodsorderid }));
    }
  }
}
