/*
 * Client-side wrapper for one service address, the BillPosCombPromoService .ajax path given to the
 * PageServiceProxy base. Every operation comes as a pair of overloads: one hands its typed result
 * to a WebServiceSucceedEventHandler, and the other returns the result directly. Both overloads in
 * a pair build the same HashObject of named arguments and pass the same method-name string to the
 * inherited Invoke, so a change to either overload must be made to both. The class has no fields
 * of its own, so its calls do not share state through this object.
 */
using System;
using System.Collections;
using Carpa;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Net;
using Carpa.ComponentModel;

namespace CarpaServer.Bill.OtherBill.Proxy
{
    /// <summary>
    /// CarpaServer.Bill.OtherBill.BillPosCombPromoService代理类。
    /// </summary>
    public class BillPosCombPromoServiceProxy : PageServiceProxy
	{
        /// <summary>构造函数。</summary>
        public BillPosCombPromoServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.OtherBill.BillPosCombPromoService.ajax")
        {
        }

        /// <summary>
        ///  LoadUpPromoDly。
        /// </summary>
        public void LoadUpPromoDly (IHashObject parms, WebServiceSucceedEventHandler <IList> onSuccess)
        {
            // Callback form: the single argument goes under the key "parms", and null is passed as
            // the last argument of Invoke. The list arrives through onSuccess rather than as a
            // return value.
            base.Invoke<IList>("LoadUpPromoDly", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  LoadUpPromoDly。
        /// </summary>
        public IList LoadUpPromoDly (IHashObject parms)
        {
            // Returning form of the same call: the IList comes straight back from Invoke<IList>,
            // using the same "parms" key and method name as the callback form.
            return base.Invoke<IList>("LoadUpPromoDly", new HashObject(new string[] {"parms"}, new object[] {parms}));
        }

        /// <summary>
        ///  LoadDownPromoDly。
        /// </summary>
        public void LoadDownPromoDly (IHashObject parms, WebServiceSucceedEventHandler <IList> onSuccess)
        {
            // Same shape as LoadUpPromoDly, but the method name is "LoadDownPromoDly"; that string
            // is the only thing that tells the two requests apart.
            base.Invoke<IList>("LoadDownPromoDly", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  LoadDownPromoDly。
        /// </summary>
        public IList LoadDownPromoDly (IHashObject parms)
        {
            // Returning counterpart; its method-name string must stay identical to the one in the
            // callback overload.
            return base.Invoke<IList>("LoadDownPromoDly", new HashObject(new string[] {"parms"}, new object[] {parms}));
        }

        /// <summary>
        ///  IsExistBasePtype。
        /// </summary>
        public void IsExistBasePtype (string TableNam, string Field, string Value, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // The three keys and three values are listed in matching order, so "TableNam" pairs
            // with TableNam, "Field" with Field and "Value" with Value. A new argument must go at
            // the same position in both arrays. The keys are string literals, so renaming a C#
            // parameter does not change what is sent.
            base.Invoke<bool>("IsExistBasePtype", new HashObject(new string[] {"TableNam",
                        "Field",
                        "Value"}, new object[] {TableNam,
                        Field,
                        Value}), onSuccess, null);
        }

        /// <summary>
        ///  IsExistBasePtype。
        /// </summary>
        public bool IsExistBasePtype (string TableNam, string Field, string Value)
        {
            // Returning form; the bool result is the type argument given to Invoke, so changing
            // the result type means changing both the signature and Invoke<bool>.
            return base.Invoke<bool>("IsExistBasePtype", new HashObject(new string[] {"TableNam",
                        "Field",
                        "Value"}, new object[] {TableNam,
                        Field,
                        Value}));
        }

        /// <summary>
        ///  GetOneCombPtype。
        /// </summary>
        public void GetOneCombPtype (string Type, string Value, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Two keys, "Type" and "Value", paired by position with the arguments; the result is
            // delivered to onSuccess as an IHashObject.
            base.Invoke<IHashObject>("GetOneCombPtype", new HashObject(new string[] {"Type",
                        "Value"}, new object[] {Type,
                        Value}), onSuccess, null);
        }

        /// <summary>
        ///  GetOneCombPtype。
        /// </summary>
        public IHashObject GetOneCombPtype (string Type, string Value)
        {
            // Returning form of GetOneCombPtype, with the same key order.
            return base.Invoke<IHashObject>("GetOneCombPtype", new HashObject(new string[] {"Type",
                        "Value"}, new object[] {Type,
                        Value}));
        }

        /// <summary>
        ///  SaveBillPosCombPromoUp 菜品组合促销单保存。
        /// </summary>
        public void SaveBillPosCombPromoUp (IHashObject parms, WebServiceSucceedEventHandler <string> onSuccess)
        {
            // Saves the up part; its result type is string, unlike the int returned by the
            // down-part save.
            base.Invoke<string>("SaveBillPosCombPromoUp", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  SaveBillPosCombPromoUp 菜品组合促销单保存。
        /// </summary>
        public string SaveBillPosCombPromoUp (IHashObject parms)
        {
            // Returning form; callers get the string directly from Invoke<string>.
            return base.Invoke<string>("SaveBillPosCombPromoUp", new HashObject(new string[] {"parms"}, new object[] {parms}));
        }

        /// <summary>
        ///  SaveBillPosCombPromoDown 菜品组合促销下单保存。
        /// </summary>
        public void SaveBillPosCombPromoDown (IHashObject parms, WebServiceSucceedEventHandler <int> onSuccess)
        {
            // The down-part save reports an int through onSuccess; parms is passed as is under the
            // "parms" key.
            base.Invoke<int>("SaveBillPosCombPromoDown", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  SaveBillPosCombPromoDown 菜品组合促销下单保存。
        /// </summary>
        public int SaveBillPosCombPromoDown (IHashObject parms)
        {
            // Returning form of the down-part save, with the same method name and key as the
            // callback overload.
            return base.Invoke<int>("SaveBillPosCombPromoDown", new HashObject(new string[] {"parms"}, new object[] {parms}));
        }
    }
}
