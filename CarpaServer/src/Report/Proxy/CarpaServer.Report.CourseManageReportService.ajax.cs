/*
 * Client-side proxy for the CourseManageReportService ajax endpoint, derived from
 * ReportPageServiceProxy rather than PageServiceProxy. Each method names one server operation as a
 * string, packs its arguments into a HashObject keyed by the parameter names, and calls the
 * inherited Invoke. Most operations come as a pair: a callback overload that returns nothing and
 * hands the result to onSuccess, and an overload that returns the result itself. CreateRed,
 * CanModiPostBill and ModifyDlyNdx are callback-only. DelBillGatheringDly and DelPayGatheringDly
 * carry no result and use the untyped Invoke in both forms. Arguments are ints, one string, or a
 * whole IHashObject nested under one key.
 */
#pragma warning disable 1591

namespace CarpaServer.Report.Proxy {
    using AllaLia.Report.Proxy;
    
    
    /// <summary>
    /// CourseManageReportServiceProxy
    /// </summary>
    public class CourseManageReportServiceProxy : ReportPageServiceProxy {
        
        /// <summary>
        /// No fields are declared; all per-call data travels in the HashObject each method builds.
        /// </summary>
        public CourseManageReportServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.CourseManageReportService.ajax") {
        }
        
        /// <summary>
        /// CreateRed(int, string)
        /// </summary>
        public void CreateRed(int vchcode, string szRedReason, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // vchcode and szRedReason go in as two entries in that order; only this callback form
            // exists, so the int result is seen only in onSuccess.
            this.Invoke<int>("CreateRed", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "szRedReason"}, new object[] {
                        vchcode,
                        szRedReason}), onSuccess);
        }
        
        /// <summary>
        /// IsInvOutFromIntegerP(int, int)
        /// </summary>
        public void IsInvOutFromIntegerP(int vchtype, int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // IsInvOutFromIntegerP takes vchtype before vchcode, and the key order matches the
            // argument order; the bool answer arrives in onSuccess.
            this.Invoke<bool>("IsInvOutFromIntegerP", new Carpa.Collections.HashObject(new string[] {
                        "vchtype",
                        "vchcode"}, new object[] {
                        vchtype,
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsInvOutFromIntegerP(int, int)
        /// </summary>
        public bool IsInvOutFromIntegerP(int vchtype, int vchcode) {
            // Direct form of the P check; both values are ints and are boxed into the object
            // array.
            return this.Invoke<bool>("IsInvOutFromIntegerP", new Carpa.Collections.HashObject(new string[] {
                        "vchtype",
                        "vchcode"}, new object[] {
                        vchtype,
                        vchcode}));
        }
        
        /// <summary>
        /// IsInvOutFromIntegerG(int)
        /// </summary>
        public void IsInvOutFromIntegerG(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Unlike the P and S variants, the G check sends only vchcode, with no vchtype entry.
            this.Invoke<bool>("IsInvOutFromIntegerG", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsInvOutFromIntegerG(int)
        /// </summary>
        public bool IsInvOutFromIntegerG(int vchcode) {
            // Returns the bool of the G check directly, using a one-entry table keyed vchcode.
            return this.Invoke<bool>("IsInvOutFromIntegerG", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// IsInvOutFromIntegerS(int, int)
        /// </summary>
        public void IsInvOutFromIntegerS(int vchtype, int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // The S variant has the same shape as P, vchtype then vchcode, but names a different
            // operation string.
            this.Invoke<bool>("IsInvOutFromIntegerS", new Carpa.Collections.HashObject(new string[] {
                        "vchtype",
                        "vchcode"}, new object[] {
                        vchtype,
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsInvOutFromIntegerS(int, int)
        /// </summary>
        public bool IsInvOutFromIntegerS(int vchtype, int vchcode) {
            // Direct-return S check; swapped vchtype and vchcode arguments would still compile
            // because both are int, so callers must keep the order.
            return this.Invoke<bool>("IsInvOutFromIntegerS", new Carpa.Collections.HashObject(new string[] {
                        "vchtype",
                        "vchcode"}, new object[] {
                        vchtype,
                        vchcode}));
        }
        
        /// <summary>
        /// IsDifferenceAccept(int)
        /// </summary>
        public void IsDifferenceAccept(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Sends one vchcode entry; the bool from IsDifferenceAccept is delivered to onSuccess.
            this.Invoke<bool>("IsDifferenceAccept", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsDifferenceAccept(int)
        /// </summary>
        public bool IsDifferenceAccept(int vchcode) {
            // Returns IsDifferenceAccept's bool to the caller rather than through a handler.
            return this.Invoke<bool>("IsDifferenceAccept", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// IsWanGongAllot(int)
        /// </summary>
        public void IsWanGongAllot(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // IsWanGongAllot follows the same one-int, bool-result pattern as IsDifferenceAccept.
            this.Invoke<bool>("IsWanGongAllot", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsWanGongAllot(int)
        /// </summary>
        public bool IsWanGongAllot(int vchcode) {
            // Direct form; only the operation name string distinguishes this request from the
            // other vchcode-only bool checks.
            return this.Invoke<bool>("IsWanGongAllot", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// CanModiPostBill(IHashObject)
        /// </summary>
        public void CanModiPostBill(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // queryParam is nested whole under one key; there is no direct-return overload, so the
            // int result exists only inside onSuccess.
            this.Invoke<int>("CanModiPostBill", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}), onSuccess);
        }
        
        /// <summary>
        /// IsExistVipAtypeid(int)
        /// </summary>
        public void IsExistVipAtypeid(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // Despite the Is prefix, the result is typed int, not bool, in both overloads.
            this.Invoke<int>("IsExistVipAtypeid", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsExistVipAtypeid(int)
        /// </summary>
        public int IsExistVipAtypeid(int vchcode) {
            // Direct form returning that int, so callers testing it as a flag have to compare it
            // as a number.
            return this.Invoke<int>("IsExistVipAtypeid", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// IsExistResultAllocation(int)
        /// </summary>
        public void IsExistResultAllocation(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Here the result is bool, with one vchcode entry in the table.
            this.Invoke<bool>("IsExistResultAllocation", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsExistResultAllocation(int)
        /// </summary>
        public bool IsExistResultAllocation(int vchcode) {
            // Returns the bool directly, using the same single vchcode key as the callback form.
            return this.Invoke<bool>("IsExistResultAllocation", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// ModifyDlyNdx(IHashObject)
        /// </summary>
        public void ModifyDlyNdx(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // Callback-only: ModifyDlyNdx wraps queryParam under one key and reports an int
            // through onSuccess.
            this.Invoke<int>("ModifyDlyNdx", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}), onSuccess);
        }
        
        /// <summary>
        /// InsertModidlyNdx(IHashObject)
        /// </summary>
        public void InsertModidlyNdx(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // InsertModidlyNdx sends the same single queryParam entry as ModifyDlyNdx but names a
            // separate operation, and unlike it also has a direct form.
            this.Invoke<int>("InsertModidlyNdx", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}), onSuccess);
        }
        
        /// <summary>
        /// InsertModidlyNdx(IHashObject)
        /// </summary>
        public int InsertModidlyNdx(Carpa.Collections.IHashObject queryParam) {
            // Returns the int from InsertModidlyNdx to the caller.
            return this.Invoke<int>("InsertModidlyNdx", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}));
        }
        
        /// <summary>
        /// MOdiDly(IHashObject)
        /// </summary>
        public void MOdiDly(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // The operation string MOdiDly keeps its mixed case; changing the C# method name alone
            // would not change what is sent.
            this.Invoke<int>("MOdiDly", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}), onSuccess);
        }
        
        /// <summary>
        /// MOdiDly(IHashObject)
        /// </summary>
        public int MOdiDly(Carpa.Collections.IHashObject queryParam) {
            // Direct form of MOdiDly; Invoke receives the string literal, not this method's name.
            return this.Invoke<int>("MOdiDly", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}));
        }
        
        /// <summary>
        /// DelBillGatheringDly(int, int)
        /// </summary>
        public void DelBillGatheringDly(int vchcode, int billbalancemode, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // No result type is given, so the non-generic Invoke and handler are used; vchcode
            // precedes billbalancemode in both arrays.
            this.Invoke("DelBillGatheringDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "billbalancemode"}, new object[] {
                        vchcode,
                        billbalancemode}), onSuccess);
        }
        
        /// <summary>
        /// DelBillGatheringDly(int, int)
        /// </summary>
        public void DelBillGatheringDly(int vchcode, int billbalancemode) {
            // Without a callback nothing comes back; the call sends vchcode and billbalancemode.
            this.Invoke("DelBillGatheringDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "billbalancemode"}, new object[] {
                        vchcode,
                        billbalancemode}));
        }
        
        /// <summary>
        /// DelPayGatheringDly(int, int)
        /// </summary>
        public void DelPayGatheringDly(int vchcode, int billbalancemode, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // Same two-int shape as DelBillGatheringDly under the DelPayGatheringDly name;
            // confusing the two name strings would compile without complaint.
            this.Invoke("DelPayGatheringDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "billbalancemode"}, new object[] {
                        vchcode,
                        billbalancemode}), onSuccess);
        }
        
        /// <summary>
        /// DelPayGatheringDly(int, int)
        /// </summary>
        public void DelPayGatheringDly(int vchcode, int billbalancemode) {
            // Void direct form of DelPayGatheringDly, with keys vchcode and billbalancemode.
            this.Invoke("DelPayGatheringDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "billbalancemode"}, new object[] {
                        vchcode,
                        billbalancemode}));
        }
        
        /// <summary>
        /// Copytodraft(IHashObject)
        /// </summary>
        public void Copytodraft(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // Copytodraft wraps queryParam under one key and gives an int to onSuccess.
            this.Invoke<int>("Copytodraft", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}), onSuccess);
        }
        
        /// <summary>
        /// Copytodraft(IHashObject)
        /// </summary>
        public int Copytodraft(Carpa.Collections.IHashObject queryParam) {
            // Direct form; it sends the same one-entry table and hands the int back as the return
            // value.
            return this.Invoke<int>("Copytodraft", new Carpa.Collections.HashObject(new string[] {
                        "queryParam"}, new object[] {
                        queryParam}));
        }
        
        /// <summary>
        /// IsHasTheVchcode(int)
        /// </summary>
        public void IsHasTheVchcode(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Sends a single vchcode entry; the bool result goes through onSuccess.
            this.Invoke<bool>("IsHasTheVchcode", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess);
        }
        
        /// <summary>
        /// IsHasTheVchcode(int)
        /// </summary>
        public bool IsHasTheVchcode(int vchcode) {
            // Returns IsHasTheVchcode's bool directly.
            return this.Invoke<bool>("IsHasTheVchcode", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// CourseReportPreCheck(IHashObject)
        /// </summary>
        public void CourseReportPreCheck(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The only operation here whose result is a whole IHashObject; the key used is param,
            // not queryParam.
            this.Invoke<Carpa.Collections.IHashObject>("CourseReportPreCheck", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess);
        }
        
        /// <summary>
        /// CourseReportPreCheck(IHashObject)
        /// </summary>
        public Carpa.Collections.IHashObject CourseReportPreCheck(Carpa.Collections.IHashObject param) {
            // Direct form returning that IHashObject; the key is param here as well.
            return this.Invoke<Carpa.Collections.IHashObject>("CourseReportPreCheck", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
    }
}

#pragma warning restore 1591
