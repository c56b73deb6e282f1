/*
 * Client-side proxies that forward calls to server page services. Each class passes one service
 * path to its base constructor. Each method packs its arguments into a Carpa HashObject under
 * fixed key strings and calls base.Invoke with a method-name string. Most methods are
 * asynchronous: they pass an onSuccess handler and return nothing, and the result reaches the
 * handler. Some methods also have a blocking overload that returns the Invoke result directly.
 * Other than the path held by the base class, no class keeps state of its own.
 */
namespace CarpaServer.Other.Proxy {
/// <summary>
/// Attachment operations for bills, sent to the BillAttachmentService path. All four methods are
/// asynchronous only; no blocking overloads exist here.
/// </summary>
public class BillAttachmentServiceProxy : Carpa.Net.PageServiceProxy {
    /// <summary>
    /// The path is the service's full type name plus ".ajax" under the "CarpaServer/" prefix; every
    /// proxy below builds its path the same way, so a renamed or moved service needs this string
    /// changed by hand.
    /// </summary>
    public BillAttachmentServiceProxy() : base("CarpaServer/CarpaServer.Other.BillAttachmentService.ajax") {
    }
    /// <summary>
    /// The key array and the value array are written in the same order so that each key sits beside
    /// its value. The key strings, not the C# parameter names, are what go with the call: renaming
    /// fileInfo changes nothing sent, but editing "fileInfo" does.
    /// </summary>
    public void SaveData(Carpa.Collections.IHashObject fileInfo, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("SaveData", new Carpa.Collections.HashObject(new [] { "fileInfo" }, new object[] { fileInfo }), onSuccess, null); }
    /// <summary>
    /// Sends the raw byte array together with the descriptor object in one call. The handler is the
    /// non-generic kind, so the caller learns only that the call succeeded, with no value back.
    /// </summary>
    public void AddAttachment(Carpa.Collections.IHashObject obj, byte[] content, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("AddAttachment", new Carpa.Collections.HashObject(new [] { "obj","content" }, new object[] { obj,content }), onSuccess, null); }
    public void DeleteAttachment(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("DeleteAttachment", new Carpa.Collections.HashObject(new [] { "data" }, new object[] { data }), onSuccess, null); }
    /// <summary>
    /// Same shape as DeleteAttachment: one HashObject under the key "data", and no typed result.
    /// </summary>
    public void UpdateAttachment(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("UpdateAttachment", new Carpa.Collections.HashObject(new [] { "data" }, new object[] { data }), onSuccess, null); }
}
/// <summary>
/// Grid loaders for serial-number editing, plus a duplicate check. Every loader returns an IList
/// through its handler; only LoadBrGridOutputData and CheckSnCodeRepeart also have blocking forms.
/// </summary>
public class GetSnEditServiceProxy : Carpa.Net.PageServiceProxy {
    public GetSnEditServiceProxy() : base("CarpaServer/CarpaServer.Other.GetSnEditService.ajax") {
    }
    /// <summary>
    /// Two overloads share the method name and the single "pageParams" key; this one delivers the
    /// list to onSuccess.
    /// </summary>
    public void LoadBrGridOutputData(Carpa.Collections.IHashObject pageParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridOutputData", new Carpa.Collections.HashObject(new [] { "pageParams" }, new object[] { pageParams }), onSuccess, null); }
    /// <summary>
    /// Blocking twin of the line above: it calls the Invoke overload without a handler and returns
    /// its IList to the caller.
    /// </summary>
    public System.Collections.IList LoadBrGridOutputData(Carpa.Collections.IHashObject pageParams) { return base.Invoke<System.Collections.IList>("LoadBrGridOutputData", new Carpa.Collections.HashObject(new [] { "pageParams" }, new object[] { pageParams })); }
    /// <summary>
    /// Uses the key "pageParams" like LoadBrGridOutputData, while the loaders below use "obj";
    /// callers must build the argument to suit the key that each method sends.
    /// </summary>
    public void LoadBrGridPYIniallot(Carpa.Collections.IHashObject pageParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridPYIniallot", new Carpa.Collections.HashObject(new [] { "pageParams" }, new object[] { pageParams }), onSuccess, null); }
    public void LoadBrGridGoodsData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridGoodsData", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void LoadBrGridPYGoodsData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridPYGoodsData", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void LoadBrGridDataCheckCount(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridDataCheckCount", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void LoadBrGridPhysicalData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridPhysicalData", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void LoadBrGridCheckEdCountData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridCheckEdCountData", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    /// <summary>
    /// Five arguments go out under five keys in matching order; the int result is handed to
    /// onSuccess. The method name string is sent exactly as spelled here, so it must not be
    /// corrected on this side alone.
    /// </summary>
    public void CheckSnCodeRepeart(string goodsId, string ptypeid, string ktypeid, string cMode, System.Collections.IList data, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("CheckSnCodeRepeart", new Carpa.Collections.HashObject(new [] { "goodsId","ptypeid","ktypeid","cMode","data" }, new object[] { goodsId,ptypeid,ktypeid,cMode,data }), onSuccess, null); }
    /// <summary>
    /// Blocking form of the duplicate check with the same five keys; it returns the int instead of
    /// using a handler.
    /// </summary>
    public int CheckSnCodeRepeart(string goodsId, string ptypeid, string ktypeid, string cMode, System.Collections.IList data) { return base.Invoke<int>("CheckSnCodeRepeart", new Carpa.Collections.HashObject(new [] { "goodsId","ptypeid","ktypeid","cMode","data" }, new object[] { goodsId,ptypeid,ktypeid,cMode,data })); }
    public void LoadBrGridCheckInfoData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("LoadBrGridCheckInfoData", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
}
}
namespace CarpaServer.Other.EShop.Proxy {
/// <summary>
/// Order download proxy for the EShop area. It pairs asynchronous and blocking forms for three
/// methods and has asynchronous-only forms for the two download calls.
/// </summary>
public class EShopOrderDownloadServiceProxy : Carpa.Net.PageServiceProxy {
    public EShopOrderDownloadServiceProxy() : base("CarpaServer/CarpaServer.Other.EShop.EShopOrderDownloadService.ajax") {
    }
    /// <summary>
    /// Sends an empty HashObject because the call takes no arguments; the handler receives no
    /// value.
    /// </summary>
    public void TruncateMultiSelectKtype(Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("TruncateMultiSelectKtype", new Carpa.Collections.HashObject(), onSuccess, null); }
    /// <summary>
    /// Blocking form with no arguments and no result; it returns once Invoke does.
    /// </summary>
    public void TruncateMultiSelectKtype() { base.Invoke("TruncateMultiSelectKtype", new Carpa.Collections.HashObject()); }
    public void SetUpdateQty(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("SetUpdateQty", new Carpa.Collections.HashObject(new [] { "parms" }, new object[] { parms }), onSuccess, null); }
    public void SetUpdateQty(Carpa.Collections.IHashObject parms) { base.Invoke("SetUpdateQty", new Carpa.Collections.HashObject(new [] { "parms" }, new object[] { parms })); }
    /// <summary>
    /// Dates travel as strings under "StartDate" and "EndDate"; no date parsing or formatting
    /// happens in this proxy, so the caller supplies the text as is.
    /// </summary>
    public void CheckDownLoadOrderData(string StartDate, string EndDate, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("CheckDownLoadOrderData", new Carpa.Collections.HashObject(new [] { "StartDate","EndDate" }, new object[] { StartDate,EndDate }), onSuccess, null); }
    /// <summary>
    /// Blocking variant returning the IHashObject result directly.
    /// </summary>
    public Carpa.Collections.IHashObject CheckDownLoadOrderData(string StartDate, string EndDate) { return base.Invoke<Carpa.Collections.IHashObject>("CheckDownLoadOrderData", new Carpa.Collections.HashObject(new [] { "StartDate","EndDate" }, new object[] { StartDate,EndDate })); }
    /// <summary>
    /// Sends two order lists, a flag, an id and two date strings under six keys, in the same order
    /// as the parameters; the string result goes to onSuccess. The bool IsTrue is boxed into the
    /// object array like any other value.
    /// </summary>
    public void DownLoadOrderData(System.Collections.IList OrderDownLoadeshoporders, System.Collections.IList GoodsRetrunBilleshoporders, bool IsTrue, string KtypeID, string StartDate, string nowdatetime, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("DownLoadOrderData", new Carpa.Collections.HashObject(new [] { "OrderDownLoadeshoporders","GoodsRetrunBilleshoporders","IsTrue","KtypeID","StartDate","nowdatetime" }, new object[] { OrderDownLoadeshoporders,GoodsRetrunBilleshoporders,IsTrue,KtypeID,StartDate,nowdatetime }), onSuccess, null); }
    /// <summary>
    /// Asynchronous only; takes the same two date keys as CheckDownLoadOrderData and returns a
    /// string through the handler.
    /// </summary>
    public void DownLoadYUNF(string StartDate, string EndDate, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("DownLoadYUNF", new Carpa.Collections.HashObject(new [] { "StartDate","EndDate" }, new object[] { StartDate,EndDate }), onSuccess, null); }
}
}
namespace CarpaServer.Init.Proxy {
/// <summary>
/// Derives from BaseReportPageServiceProxy rather than PageServiceProxy but passes its path the
/// same way. Its save, update and delete calls each have asynchronous and blocking forms that yield
/// an int.
/// </summary>
public class IniLendBorrowServiceProxy : AllaLia.Report.Proxy.BaseReportPageServiceProxy {
    public IniLendBorrowServiceProxy() : base("CarpaServer/CarpaServer.Init.IniLendBorrowService.ajax") {
    }
    /// <summary>
    /// Every method in this class sends its payload under the single key "obj", except
    /// GetDataSource, which uses "queryParams".
    /// </summary>
    public void DeleteLendBorrow00(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("DeleteLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    /// <summary>
    /// Blocking form of the delete call; returns the int from Invoke.
    /// </summary>
    public int DeleteLendBorrow00(Carpa.Collections.IHashObject obj) { return base.Invoke<int>("DeleteLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj })); }
    public void SaveLendBorrow00(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("SaveLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    /// <summary>
    /// Blocking form of the save call; same key and result type as the delete pair.
    /// </summary>
    public int SaveLendBorrow00(Carpa.Collections.IHashObject obj) { return base.Invoke<int>("SaveLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj })); }
    public void UpdateLendBorrow00(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("UpdateLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    /// <summary>
    /// Blocking form of the update call; the three int-returning pairs differ only in the method
    /// name string.
    /// </summary>
    public int UpdateLendBorrow00(Carpa.Collections.IHashObject obj) { return base.Invoke<int>("UpdateLendBorrow00", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj })); }
    /// <summary>
    /// Asynchronous only; the bool result reaches onSuccess.
    /// </summary>
    public void CheckDuplicates(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("CheckDuplicates", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    /// <summary>
    /// Asynchronous only; the list result goes to the handler, and the argument travels under
    /// "queryParams", not "obj".
    /// </summary>
    public void GetDataSource(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) { base.Invoke<System.Collections.IList>("GetDataSource", new Carpa.Collections.HashObject(new [] { "queryParams" }, new object[] { queryParams }), onSuccess, null); }
}
}
namespace CarpaClient.Base.Proxy {
/// <summary>
/// Barcode checks for a product, sent to a path in the CarpaClient.Base namespace under the same
/// "CarpaServer/" prefix. Both calls send the same three keys in the same order.
/// </summary>
public class OperPtypeBarcodeServiceProxy : Carpa.Net.PageServiceProxy {
    public OperPtypeBarcodeServiceProxy() : base("CarpaServer/CarpaClient.Base.OperPtypeBarcodeService.ajax") {
    }
    /// <summary>
    /// Sends two barcode lists and an id; the bool result is handed to onSuccess.
    /// </summary>
    public void IsSaveCheck(System.Collections.IList barcodeList, System.Collections.IList otherBarcodeList, string ptypeID, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("IsSaveCheck", new Carpa.Collections.HashObject(new [] { "barcodeList","otherBarcodeList","ptypeID" }, new object[] { barcodeList,otherBarcodeList,ptypeID }), onSuccess, null); }
    /// <summary>
    /// Same three arguments as IsSaveCheck but asks for a string result, so the two calls can be
    /// made with one set of inputs.
    /// </summary>
    public void GetDuplicateBarCodes(System.Collections.IList barcodeList, System.Collections.IList otherBarcodeList, string ptypeID, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("GetDuplicateBarCodes", new Carpa.Collections.HashObject(new [] { "barcodeList","otherBarcodeList","ptypeID" }, new object[] { barcodeList,otherBarcodeList,ptypeID }), onSuccess, null); }
}
}
namespace CarpaServer.Finance.Proxy {
/// <summary>
/// Trial balance lookups; both methods have an asynchronous form and a blocking form that return an
/// IHashObject.
/// </summary>
public class FrmTryBalanceServiceProxy : Carpa.Net.PageServiceProxy {
    public FrmTryBalanceServiceProxy() : base("CarpaServer/CarpaServer.Finance.FrmTryBalanceService.ajax") {
    }
    /// <summary>
    /// The int vflag is boxed into the object array; the result arrives at the handler as an
    /// IHashObject.
    /// </summary>
    public void GetCalBalance(int vflag, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetCalBalance", new Carpa.Collections.HashObject(new [] { "vflag" }, new object[] { vflag }), onSuccess, null); }
    /// <summary>
    /// Blocking twin of GetCalBalance, returning the same IHashObject directly.
    /// </summary>
    public Carpa.Collections.IHashObject GetCalBalance(int vflag) { return base.Invoke<Carpa.Collections.IHashObject>("GetCalBalance", new Carpa.Collections.HashObject(new [] { "vflag" }, new object[] { vflag })); }
    public void GetPtypeInfo(string ptypeId, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetPtypeInfo", new Carpa.Collections.HashObject(new [] { "ptypeId" }, new object[] { ptypeId }), onSuccess, null); }
    /// <summary>
    /// Blocking twin of GetPtypeInfo with the single key "ptypeId".
    /// </summary>
    public Carpa.Collections.IHashObject GetPtypeInfo(string ptypeId) { return base.Invoke<Carpa.Collections.IHashObject>("GetPtypeInfo", new Carpa.Collections.HashObject(new [] { "ptypeId" }, new object[] { ptypeId })); }
}
/// <summary>
/// Edit operations for one kind of finance record; all four calls are asynchronous only.
/// </summary>
public class AcStypeEditServiceProxy : Carpa.Net.PageServiceProxy {
    public AcStypeEditServiceProxy() : base("CarpaServer/CarpaServer.Finance.AcStypeEditService.ajax") {
    }
    /// <summary>
    /// The bool answer arrives only through onSuccess; there is no blocking form to call inline.
    /// </summary>
    public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("CanBeClass", new Carpa.Collections.HashObject(new [] { "typeId" }, new object[] { typeId }), onSuccess, null); }
    public void CheckBaseInfo(string sTypeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("CheckBaseInfo", new Carpa.Collections.HashObject(new [] { "sTypeId" }, new object[] { sTypeId }), onSuccess, null); }
    /// <summary>
    /// Create returns an IHashObject through the handler, while Modify on the next line uses the
    /// non-generic handler and gets no value back.
    /// </summary>
    public void SaveStypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("SaveStypeDataCreate", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void SaveStypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("SaveStypeDataModify", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
}
}
namespace CarpaServer.Custom.Proxy {
/// <summary>
/// Custom base-type settings: a name lookup, a settings fetch and two save calls that return ints.
/// Every method here is asynchronous.
/// </summary>
public class DoCustomBaseTypeServiceProxy : Carpa.Net.PageServiceProxy {
    public DoCustomBaseTypeServiceProxy() : base("CarpaServer/CarpaServer.Custom.DoCustomBaseTypeService.ajax") {
    }
    public void GetXwSelfBTName(string selfBtId, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("GetXwSelfBTName", new Carpa.Collections.HashObject(new [] { "selfBtId" }, new object[] { selfBtId }), onSuccess, null); }
    /// <summary>
    /// Sends an int and a string under "groupid" and "controlName"; the result is an IHashObject.
    /// </summary>
    public void GetBaseInfoCustom(int groupid, string controlName, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetBaseInfoCustom", new Carpa.Collections.HashObject(new [] { "groupid","controlName" }, new object[] { groupid,controlName }), onSuccess, null); }
    public void SaveCustomConfig(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("SaveCustomConfig", new Carpa.Collections.HashObject(new [] { "data" }, new object[] { data }), onSuccess, null); }
    /// <summary>
    /// Same key and result type as SaveCustomConfig; only the method name string differs.
    /// </summary>
    public void SaveCustomConfigNew(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("SaveCustomConfigNew", new Carpa.Collections.HashObject(new [] { "data" }, new object[] { data }), onSuccess, null); }
}
}
namespace CarpaServer.Bill.RetailBill.Proxy {
/// <summary>
/// Declares no methods of its own; it only binds the LeaveWorkService path to its base class.
/// </summary>
public class LeaveWorkServiceProxy : Carpa.Net.PageServiceProxy {
    public LeaveWorkServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.LeaveWorkService.ajax") {
    }
}
/// <summary>
/// Like LeaveWorkServiceProxy, it only fixes the service path and adds no calls.
/// </summary>
public class SelectModeServiceProxy : Carpa.Net.PageServiceProxy {
    public SelectModeServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.SelectModeService.ajax") {
    }
}
}
namespace CarpaServer.Bill.InvoiceBill.Proxy {
/// <summary>
/// Invoice bill search proxy with one asynchronous call.
/// </summary>
public class InvoiceBillSearchServiceProxy : Carpa.Net.PageServiceProxy {
    public InvoiceBillSearchServiceProxy() : base("CarpaServer/CarpaServer.Bill.InvoiceBill.InvoiceBillSearchService.ajax") {
    }
    /// <summary>
    /// Sends a bool, an id and two date strings under four keys; the handler is the non-generic
    /// kind, so no value comes back. The name string "SavaData" is sent exactly as written.
    /// </summary>
    public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("SavaData", new Carpa.Collections.HashObject(new [] { "isCheck","etypeID","beginDate","endDate" }, new object[] { isCheck,etypeID,beginDate,endDate }), onSuccess, null); }
}
}
namespace CarpaServer.Bill.Proxy {
/// <summary>
/// Derives from BaseBillServiceProxy; it passes the path to that base and adds two price lookups,
/// each with asynchronous and blocking forms.
/// </summary>
public class AskQuoteBillPageServiceProxy : BaseBillServiceProxy {
    public AskQuoteBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.AskQuoteBillPageService.ajax") {
    }
    /// <summary>
    /// Sends the two strings under "ptypeid" and "ucode"; the IHashObject result goes to onSuccess.
    /// </summary>
    public void GetPtypePrice(string ptypeid, string ucode, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("GetPtypePrice", new Carpa.Collections.HashObject(new [] { "ptypeid","ucode" }, new object[] { ptypeid,ucode }), onSuccess, null); }
    public Carpa.Collections.IHashObject GetPtypePrice(string ptypeid, string ucode) { return base.Invoke<Carpa.Collections.IHashObject>("GetPtypePrice", new Carpa.Collections.HashObject(new [] { "ptypeid","ucode" }, new object[] { ptypeid,ucode })); }
    /// <summary>
    /// Adds an "itemDataField" key to the same two keys and receives a decimal through the handler.
    /// </summary>
    public void GetPriceInfo(string ptypeid, string ucode, string itemDataField, Carpa.Net.WebServiceSucceedEventHandler<decimal> onSuccess) { base.Invoke<decimal>("GetPriceInfo", new Carpa.Collections.HashObject(new [] { "ptypeid","ucode","itemDataField" }, new object[] { ptypeid,ucode,itemDataField }), onSuccess, null); }
    /// <summary>
    /// Blocking form returning the decimal directly from Invoke.
    /// </summary>
    public decimal GetPriceInfo(string ptypeid, string ucode, string itemDataField) { return base.Invoke<decimal>("GetPriceInfo", new Carpa.Collections.HashObject(new [] { "ptypeid","ucode","itemDataField" }, new object[] { ptypeid,ucode,itemDataField })); }
}
}
namespace CarpaServer.Base.Proxy {
/// <summary>
/// Create and modify for one base record type; the same pattern as AcStypeEditServiceProxy under a
/// different path.
/// </summary>
public class LXtypeEditServiceProxy : Carpa.Net.PageServiceProxy {
    public LXtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.LXtypeEditService.ajax") {
    }
    /// <summary>
    /// Create returns an IHashObject to onSuccess; modify on the next line returns nothing.
    /// </summary>
    public void SaveLXtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("SaveLXtypeDataCreate", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
    public void SaveLXtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("SaveLXtypeDataModify", new Carpa.Collections.HashObject(new [] { "obj" }, new object[] { obj }), onSuccess, null); }
}
/// <summary>
/// Derives from ReportPageServiceProxy and adds one delete call in asynchronous and blocking forms.
/// </summary>
public class DDSendHistoryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
    public DDSendHistoryServiceProxy() : base("CarpaServer/CarpaServer.Base.DDSendHistoryService.ajax") {
    }
    /// <summary>
    /// All three arguments, including the date, travel as strings; the handler receives no value.
    /// </summary>
    public void DeleteSendHistory(string deletedate, string mode, string msgType, Carpa.Net.WebServiceSucceedEventHandler onSuccess) { base.Invoke("DeleteSendHistory", new Carpa.Collections.HashObject(new [] { "deletedate","mode","msgType" }, new object[] { deletedate,mode,msgType }), onSuccess, null); }
    /// <summary>
    /// Blocking form: Invoke is called without a handler, and the method returns only after that
    /// call returns.
    /// </summary>
    public void DeleteSendHistory(string deletedate, string mode, string msgType) { base.Invoke("DeleteSendHistory", new Carpa.Collections.HashObject(new [] { "deletedate","mode","msgType" }, new object[] { deletedate,mode,msgType })); }
}
}
