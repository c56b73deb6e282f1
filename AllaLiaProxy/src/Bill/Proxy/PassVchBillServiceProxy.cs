/*
 * Forwards bill operations to a remote page service under fixed operation names. These cover
 * saving, checking, passing and clearing bill data, numbering, audit checks, attachments, and the
 * CancleWxPay and CancleAliPay calls. Every method builds a HashObject from a key array and a
 * value array matched by position, then calls the inherited Invoke. The type argument given to
 * Invoke sets each reply's type: object, IHashObject, bool, int, IList or none. Several
 * operations, such as SaveBillData, PassVch and IncVchNumber, exist only as callback methods with
 * no returning overload.
 */
namespace AllaLia.Bill.Proxy
{
    using System.Collections;

    using Carpa.Collections;
    using Carpa.Net;
    using DorneLix.Proxy;

    public class PassVchBillServiceProxy : PageServiceProxy
    {
        public PassVchBillServiceProxy()
            : base("AllaLia/AllaLia.Bill.PassVchBillService.ajax")
        {
        }

        /// <summary>
        /// billSaveState is a BillSaveState value from DorneLix.Proxy, sent alongside billData
        /// under its own key. The result arrives untyped, as object.
        /// </summary>
        public void SaveBillData(BillSaveState billSaveState, IHashObject billData, WebServiceSucceedEventHandler<object> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "billSaveState", "billData" }, new object[] { billSaveState, billData });
            base.Invoke<object>("SaveBillData", args, onSuccess, null);
        }

        public void CheckVchData(IHashObject billData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            base.Invoke<IHashObject>("CheckVchData", args, onSuccess, null);
        }

        /// <summary>
        /// Sends the same request as the callback overload above, but returns the reply directly
        /// instead of passing it to onSuccess.
        /// </summary>
        public IHashObject CheckVchData(IHashObject billData)
        {
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            return base.Invoke<IHashObject>("CheckVchData", args);
        }

        public void CheckVchDataNew(IHashObject billData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // CheckVchDataNew is a separate remote operation with its own name string. It sends
            // the same "billData" key as CheckVchData, so switching between the two changes only
            // the operation name.
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            base.Invoke<IHashObject>("CheckVchDataNew", args, onSuccess, null);
        }

        public IHashObject CheckVchDataNew(IHashObject billData)
        {
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            return base.Invoke<IHashObject>("CheckVchDataNew", args);
        }

        public void DeleteSaveDraft(IHashObject billData, WebServiceSucceedEventHandler onSuccess)
        {
            // DeleteSaveDraft expects no result, so it uses the non-generic handler. It has no
            // returning overload.
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            base.Invoke("DeleteSaveDraft", args, onSuccess, null);
        }

        public void ClearDlyRetailData(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke("ClearDlyRetailData", args, onSuccess, null);
        }

        public void ClearDlyRetailData(IHashObject data)
        {
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke("ClearDlyRetailData", args);
        }

        public void PassVch(IHashObject billData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "billData" }, new object[] { billData });
            base.Invoke<IHashObject>("PassVch", args, onSuccess, null);
        }

        public void IncVchNumber(int billNumberType, int vchType, string computerId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Three values go under three keys in this order: two boxed ints, then computerId as a
            // string. The reply is a bool passed to onSuccess.
            IHashObject args = new HashObject(new string[] { "billNumberType", "vchType", "computerId" }, new object[] { billNumberType, vchType, computerId });
            base.Invoke<bool>("IncVchNumber", args, onSuccess, null);
        }

        public void SaveToGatheringDlyA(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The reply is typed as int. SaveToGatheringDlyA_UpdateDly below sends its payload
            // under "gatherData" instead of "data", so a payload for one is not keyed right for
            // the other.
            IHashObject args = new HashObject(new string[] { "data" }, new object[] { data });
            base.Invoke<int>("SaveToGatheringDlyA", args, onSuccess, null);
        }

        public void SaveToGatheringDlyA_UpdateDly(IHashObject gatherData, WebServiceSucceedEventHandler<int> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "gatherData" }, new object[] { gatherData });
            base.Invoke<int>("SaveToGatheringDlyA_UpdateDly", args, onSuccess, null);
        }

        public void AuditBeforeSave(int vchType, int vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Both values are boxed ints. The reply is read as a bool, delivered to onSuccess here
            // and returned directly by the overload below.
            IHashObject args = new HashObject(new string[] { "vchType", "vchCode" }, new object[] { vchType, vchCode });
            base.Invoke<bool>("AuditBeforeSave", args, onSuccess, null);
        }

        public bool AuditBeforeSave(int vchType, int vchCode)
        {
            IHashObject args = new HashObject(new string[] { "vchType", "vchCode" }, new object[] { vchType, vchCode });
            return base.Invoke<bool>("AuditBeforeSave", args);
        }

        public void GetAuitUserList(int vchType, int iMode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The reply is typed as a non-generic IList, so callers must cast its elements
            // themselves.
            IHashObject args = new HashObject(new string[] { "vchType", "iMode" }, new object[] { vchType, iMode });
            base.Invoke<IList>("GetAuitUserList", args, onSuccess, null);
        }

        public void SetInitOver(WebServiceSucceedEventHandler onSuccess)
        {
            // An empty HashObject is passed because the operation takes no arguments. The callback
            // receives no value.
            base.Invoke("SetInitOver", new HashObject(), onSuccess, null);
        }

        public void SetInitOver()
        {
            base.Invoke("SetInitOver", new HashObject());
        }

        public void UpdateBillAttachment(string guid, int oldVchCode, int newVchCode, int vchType, WebServiceSucceedEventHandler onSuccess)
        {
            // Four values are matched to four keys by position, so adding or reordering an entry
            // in one array needs the same change in the other. Both codes and vchType are sent as
            // ints, and guid as a string.
            IHashObject args = new HashObject(new string[] { "guid", "oldVchCode", "newVchCode", "vchType" }, new object[] { guid, oldVchCode, newVchCode, vchType });
            base.Invoke("UpdateBillAttachment", args, onSuccess, null);
        }

        public void GetGatherBtypeTotalInfo(string btypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "btypeid" }, new object[] { btypeid });
            base.Invoke<IHashObject>("GetGatherBtypeTotalInfo", args, onSuccess, null);
        }

        public IHashObject GetGatherBtypeTotalInfo(string btypeid)
        {
            // btypeid is sent as a string under "btypeid", and the reply is returned as an
            // IHashObject.
            IHashObject args = new HashObject(new string[] { "btypeid" }, new object[] { btypeid });
            return base.Invoke<IHashObject>("GetGatherBtypeTotalInfo", args);
        }

        public void CancleWxPay(string outtradeno, int vchtype, string WxMchID, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The key "WxMchID" keeps its mixed case. The reply is a bool, which the overload
            // below returns directly.
            IHashObject args = new HashObject(new string[] { "outtradeno", "vchtype", "WxMchID" }, new object[] { outtradeno, vchtype, WxMchID });
            base.Invoke<bool>("CancleWxPay", args, onSuccess, null);
        }

        public bool CancleWxPay(string outtradeno, int vchtype, string WxMchID)
        {
            IHashObject args = new HashObject(new string[] { "outtradeno", "vchtype", "WxMchID" }, new object[] { outtradeno, vchtype, WxMchID });
            return base.Invoke<bool>("CancleWxPay", args);
        }

        public void CancleAliPay(string outtradeno, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Has the same shape as CancleWxPay but no merchant key: only "outtradeno" and
            // "vchtype" are sent.
            IHashObject args = new HashObject(new string[] { "outtradeno", "vchtype" }, new object[] { outtradeno, vchtype });
            base.Invoke<bool>("CancleAliPay", args, onSuccess, null);
        }

        public bool CancleAliPay(string outtradeno, int vchtype)
        {
            IHashObject args = new HashObject(new string[] { "outtradeno", "vchtype" }, new object[] { outtradeno, vchtype });
            return base.Invoke<bool>("CancleAliPay", args);
        }
    }
}
