/*
 * Wraps the remote bill page service so client code can call it like local methods. Each method
 * packs its arguments into a HashObject whose string keys are the server's parameter names, then
 * calls the inherited Invoke with an operation name and the endpoint path fixed in the
 * constructor. Most operations come in pairs. One overload takes a success callback and returns
 * nothing; the other returns the typed result directly. Some operations have only the callback
 * form. The two interfaces only declare properties for bill headers and detail rows and contain no
 * behaviour.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Proxy;
using System.Windows.Controls;


namespace AllaLia.Bill.Proxy
{
    /// <summary>
    /// Builds no requests itself beyond the argument maps. Transport, serialization and callback
    /// dispatch come from the SchemePageServiceProxy base through Invoke. The operation name and
    /// keys are string literals, so renaming a C# parameter does not change what goes over the
    /// wire. Changing a literal breaks the match with the server.
    /// </summary>
    public class GoodsBasePageServiceProxy : SchemePageServiceProxy
    {
        /// <summary>
        /// Every call from this instance goes to this single ajax service path, so all operations
        /// below must exist on that one service.
        /// </summary>
        public GoodsBasePageServiceProxy() : base ("AllaLia/AllaLia.Bill.GoodsBasePageService.ajax") {}

        /// <summary>
        /// Callback form: the server's result arrives as an IHashObject in onSuccess instead of
        /// being returned. The trailing null fills the remaining Invoke argument.
        /// </summary>
        public void GetVSFHeaderMust(string controlname, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("GetVSFHeaderMust", new HashObject(new string[] { "controlname"}, new object[] { controlname}), onSuccess, null);
        }

        /// <summary>
        /// Synchronous twin of the overload above. It sends the same operation name and the same
        /// single "controlname" key, but returns the IHashObject to the caller.
        /// </summary>
        public IHashObject GetVSFHeaderMust(string controlname)
        {
            return this.Invoke<IHashObject>("GetVSFHeaderMust", new HashObject(new string[] { "controlname"}, new object[] { controlname}));
        }

        /// <summary>
        /// Sends the bill type, the current number and a machine address string unchanged, with no
        /// client-side checks. The next number comes from the server as a string.
        /// </summary>
        public void GetNextBillNumber(int vchtype, string oldNumber, string macaddress, WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetNextBillNumber", new HashObject(new string[] { "vchtype", "oldNumber", "macaddress"}, new object[] { vchtype, oldNumber, macaddress}), onSuccess, null);
        }

        public string GetNextBillNumber(int vchtype, string oldNumber, string macaddress)
        {
            return this.Invoke<string>("GetNextBillNumber", new HashObject(new string[] { "vchtype", "oldNumber", "macaddress"}, new object[] { vchtype, oldNumber, macaddress}));
        }

        /// <summary>
        /// Only a callback form exists, so callers cannot get the audit check result synchronously.
        /// The keys are camel-cased "vchType" and "vchCode", unlike the lowercase keys some other
        /// methods use.
        /// </summary>
        public void CheckBillAudit(int vchType, int vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("CheckBillAudit", new HashObject(new string[] { "vchType", "vchCode"}, new object[] { vchType, vchCode}), onSuccess, null);
        }

        /// <summary>
        /// The parameter order here is code first, then type, the reverse of CheckBillAudit and
        /// CanModifyBill. Both are ints, so swapped arguments still compile and are sent under the
        /// wrong keys.
        /// </summary>
        public void GetCanChangeOrder(int vchcode, int vchtype, WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("GetCanChangeOrder", new HashObject(new string[] { "vchcode", "vchtype"}, new object[] { vchcode, vchtype}), onSuccess, null);
        }

        public int GetCanChangeOrder(int vchcode, int vchtype)
        {
            return this.Invoke<int>("GetCanChangeOrder", new HashObject(new string[] { "vchcode", "vchtype"}, new object[] { vchcode, vchtype}));
        }

        /// <summary>
        /// Bill type goes under the lowercase key "vchtype". The result is a non-generic IList
        /// whose element type is set only by the server.
        /// </summary>
        public void GetHeaderCustomList(int vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetHeaderCustomList", new HashObject(new string[] { "vchtype"}, new object[] { vchtype}), onSuccess, null);
        }

        public IList GetHeaderCustomList(int vchtype)
        {
            return this.Invoke<IList>("GetHeaderCustomList", new HashObject(new string[] { "vchtype"}, new object[] { vchtype}));
        }

        /// <summary>
        /// Returns the server's bool for the given control name. The key is "controlname", all
        /// lowercase, matching the GetVSFHeaderMust calls.
        /// </summary>
        public void GetAllowEditAfterPost(string controlname, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("GetAllowEditAfterPost", new HashObject(new string[] { "controlname"}, new object[] { controlname}), onSuccess, null);
        }

        public bool GetAllowEditAfterPost(string controlname)
        {
            return this.Invoke<bool>("GetAllowEditAfterPost", new HashObject(new string[] { "controlname"}, new object[] { controlname}));
        }

        public void GetDisplayCustomList(int vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetDisplayCustomList", new HashObject(new string[] { "vchtype"}, new object[] { vchtype}), onSuccess, null);
        }

        public IList GetDisplayCustomList(int vchtype)
        {
            return this.Invoke<IList>("GetDisplayCustomList", new HashObject(new string[] { "vchtype"}, new object[] { vchtype}));
        }

        /// <summary>
        /// With no parameters, the request map is built from two empty arrays, so only the
        /// operation name identifies the call.
        /// </summary>
        public void GetBaseTypeList(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetBaseTypeList", new HashObject(new string[] {  }, new object[] {  }), onSuccess, null);
        }

        public IList GetBaseTypeList()
        {
            return this.Invoke<IList>("GetBaseTypeList", new HashObject(new string[] {  }, new object[] {  }));
        }

        /// <summary>
        /// The operation name literal is spelled exactly as the server expects, and the key is
        /// "vchType" with a capital T.
        /// </summary>
        public void GetHightAuditData(int vchType, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("GetHightAuditData", new HashObject(new string[] { "vchType"}, new object[] { vchType}), onSuccess, null);
        }

        public IHashObject GetHightAuditData(int vchType)
        {
            return this.Invoke<IHashObject>("GetHightAuditData", new HashObject(new string[] { "vchType"}, new object[] { vchType}));
        }

        /// <summary>
        /// Uses the non-generic Invoke and handler, so the server returns no value. The callback
        /// only signals completion.
        /// </summary>
        public void SaveVsf(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("SaveVsf", new HashObject(new string[] { "data"}, new object[] { data}), onSuccess, null);
        }

        public void SaveVsf(IHashObject data)
        {
            this.Invoke("SaveVsf", new HashObject(new string[] { "data"}, new object[] { data}));
        }

        /// <summary>
        /// The key "Basetype" keeps its capital B to match the parameter name. Both the query info
        /// map and the type string are forwarded untouched.
        /// </summary>
        public void GridQueryInfo(IHashObject info, string Basetype, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("GridQueryInfo", new HashObject(new string[] { "info", "Basetype"}, new object[] { info, Basetype}), onSuccess, null);
        }

        public IHashObject GridQueryInfo(IHashObject info, string Basetype)
        {
            return this.Invoke<IHashObject>("GridQueryInfo", new HashObject(new string[] { "info", "Basetype"}, new object[] { info, Basetype}));
        }

        /// <summary>
        /// Sends the whole bill map under "bill" and delivers the server's returned map to
        /// onSuccess. No synchronous form exists.
        /// </summary>
        public void RefreshBill(IHashObject bill, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("RefreshBill", new HashObject(new string[] { "bill"}, new object[] { bill}), onSuccess, null);
        }

        /// <summary>
        /// Only asynchronous. The detail name string and the int code go under "dlyName" and
        /// "vchcode".
        /// </summary>
        public void GetAccountDetail(string dlyName, int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetAccountDetail", new HashObject(new string[] { "dlyName", "vchcode"}, new object[] { dlyName, vchcode}), onSuccess, null);
        }

        /// <summary>
        /// Here the voucher code is a string, whereas several other methods take it as an int. The
        /// value is sent with whatever type the caller supplies.
        /// </summary>
        public void GetLastInvoiceType(string vchcode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("GetLastInvoiceType", new HashObject(new string[] { "vchcode"}, new object[] { vchcode}), onSuccess, null);
        }

        public int GetLastInvoiceType(string vchcode)
        {
            return this.Invoke<int>("GetLastInvoiceType", new HashObject(new string[] { "vchcode"}, new object[] { vchcode}));
        }

        /// <summary>
        /// All four arguments are strings and travel under keys that keep their exact mixed casing,
        /// for example "invoiceMode" and "szdlyorder". The server returns a list.
        /// </summary>
        public void GetBillByVchCode(string vchCode, string imode, string invoiceMode, string szdlyorder, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetBillByVchCode", new HashObject(new string[] { "vchCode", "imode", "invoiceMode", "szdlyorder"}, new object[] { vchCode, imode, invoiceMode, szdlyorder}), onSuccess, null);
        }

        public IList GetBillByVchCode(string vchCode, string imode, string invoiceMode, string szdlyorder)
        {
            return this.Invoke<IList>("GetBillByVchCode", new HashObject(new string[] { "vchCode", "imode", "invoiceMode", "szdlyorder"}, new object[] { vchCode, imode, invoiceMode, szdlyorder}));
        }

        /// <summary>
        /// Sends a data map and receives an int through the callback only.
        /// </summary>
        public void AuditToVch(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("AuditToVch", new HashObject(new string[] { "data"}, new object[] { data}), onSuccess, null);
        }

        /// <summary>
        /// Result is an int rather than a bool. Callers interpret its values, which are not defined
        /// here.
        /// </summary>
        public void CanModifyBill(int vchType, int vchCode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CanModifyBill", new HashObject(new string[] { "vchType", "vchCode"}, new object[] { vchType, vchCode}), onSuccess, null);
        }

        public int CanModifyBill(int vchType, int vchCode)
        {
            return this.Invoke<int>("CanModifyBill", new HashObject(new string[] { "vchType", "vchCode"}, new object[] { vchType, vchCode}));
        }

        /// <summary>
        /// Takes a whole data map, unlike CanModifyBill, which sends just type and code.
        /// </summary>
        public void CanModiOrderBill(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CanModiOrderBill", new HashObject(new string[] { "data"}, new object[] { data}), onSuccess, null);
        }

        public int CanModiOrderBill(IHashObject data)
        {
            return this.Invoke<int>("CanModiOrderBill", new HashObject(new string[] { "data"}, new object[] { data}));
        }

        /// <summary>
        /// Keys are "ktypeId" and "ptypeId" with capital I, while GetRationPRType below sends
        /// lowercase "ktypeid". Each must match its own server method.
        /// </summary>
        public void GetDisGoos(string ktypeId, string ptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            this.Invoke<IHashObject>("GetDisGoos", new HashObject(new string[] { "ktypeId", "ptypeId"}, new object[] { ktypeId, ptypeId}), onSuccess, null);
        }

        public void GetRationPRType(string ktypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetRationPRType", new HashObject(new string[] { "ktypeid"}, new object[] { ktypeid}), onSuccess, null);
        }

        public string GetRationPRType(string ktypeid)
        {
            return this.Invoke<string>("GetRationPRType", new HashObject(new string[] { "ktypeid"}, new object[] { ktypeid}));
        }

        public void GetPrtypeName(string prtypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetPrtypeName", new HashObject(new string[] { "prtypeid"}, new object[] { prtypeid}), onSuccess, null);
        }

        public string GetPrtypeName(string prtypeid)
        {
            return this.Invoke<string>("GetPrtypeName", new HashObject(new string[] { "prtypeid"}, new object[] { prtypeid}));
        }

        /// <summary>
        /// The condition string is forwarded as-is under "szCon". The result list arrives only
        /// through the callback.
        /// </summary>
        public void LoadPRGridData(string szCon, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("LoadPRGridData", new HashObject(new string[] { "szCon"}, new object[] { szCon}), onSuccess, null);
        }

        /// <summary>
        /// The parameter map is nested under the single key "parms" rather than spread into
        /// separate keys.
        /// </summary>
        public void GetOnePromoFullMulti(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            this.Invoke<IList>("GetOnePromoFullMulti", new HashObject(new string[] { "parms"}, new object[] { parms}), onSuccess, null);
        }

        public IList GetOnePromoFullMulti(IHashObject parms)
        {
            return this.Invoke<IList>("GetOnePromoFullMulti", new HashObject(new string[] { "parms"}, new object[] { parms}));
        }


    }



    /// <summary>
    /// Header-level bill state, consisting of feature flags, the user's role, card identifiers and
    /// bill classification. The members are read-write properties only.
    /// </summary>
    public interface IBillModel
    {

        bool MutilStock { get; set; }

        bool JobNumberBill { get; set; }

        bool DiscountBill { get; set; }

        bool TaxBill { get; set; }

        /// <summary>
        /// DorneLix.Proxy types are written fully qualified because that namespace is not among the
        /// imports.
        /// </summary>
        DorneLix.Proxy.SystemVersion SystemVersion { get; set; }

        bool Admin { get; set; }

        string VipCardID { get; set; }

        string StorageCard { get; set; }

        DorneLix.Proxy.BillType BillType { get; set; }

        DorneLix.Proxy.VchType VchType { get; set; }

        /// <summary>
        /// A non-generic IList, so nothing at compile time fixes the element type of the detail
        /// collection.
        /// </summary>
        System.Collections.IList BillDetials { get; set; }

    }

    /// <summary>
    /// One bill row. It exposes typed properties next to a raw DetailData map, so implementations
    /// decide how the two stay in step.
    /// </summary>
    public interface IBillDetailModel
    {

        /// <summary>
        /// The raw key-value map for the row, alongside the typed properties below.
        /// </summary>
        Carpa.Collections.IHashObject DetailData { get; set; }

        string PtypeID { get; set; }

        string PuserCode { get; set; }

        string KtypeID { get; set; }

        string KuserCode { get; set; }

        string KWtypeID { get; set; }

        string KWuserCode { get; set; }

        /// <summary>
        /// The money and quantity members are decimal, which avoids binary floating-point rounding
        /// in totals.
        /// </summary>
        decimal Total { get; set; }

        decimal Price { get; set; }

        decimal Discount { get; set; }

        decimal DiscountTotal { get; set; }

        decimal TaxTotal { get; set; }

        bool Gifts { get; set; }

        string JobNumber { get; set; }

        string ProduceDate { get; set; }

        int RowIndex { get; set; }

        decimal Qty { get; set; }

        decimal URate { get; set; }

        decimal SideQty { get; set; }

        decimal PgHolInQty { get; set; }

        int GoodsNo { get; set; }

        string KtypeID2 { get; set; }

        string State { get; set; }

        decimal HanTaxTotal { get; set; }

        decimal ScPrice { get; set; }

        decimal UCode { get; set; }

        decimal ToQty { get; set; }

        decimal CurQty { get; set; }

        decimal CurTotal { get; set; }

        decimal NoTotal { get; set; }

        decimal NoQty { get; set; }

        decimal finNoTotal { get; set; }

        decimal finNoQty { get; set; }

        string VchCode { get; set; }

        string DlyOrder { get; set; }

        int TypeState { get; set; }

        int TmpDlyOrder { get; set; }

        int UpNumber { get; set; }

        decimal AuditCostPrice { get; set; }

        decimal StuffTotal { get; set; }

        decimal MenTotal { get; set; }

        decimal ProdureTotal { get; set; }

        string BlockNo { get; set; }

        decimal AcceptQty { get; set; }

        decimal AcceptSideQty { get; set; }

        /// <summary>
        /// Another non-generic IList. Element types are not constrained by this interface.
        /// </summary>
        System.Collections.IList SnDetails { get; set; }

        string SlTypeId { get; set; }

        string SlTypeId2 { get; set; }

    }
}
