/*
 * Proxy for the ExpenseBillPageService, built on BaseBillServiceProxy with its own service path.
 * Most calls come in pairs: one overload takes an onSuccess handler and returns nothing, and the
 * other returns the same result directly. Both overloads of a pair send the same method name and
 * the same keys in the same order, so a change to one must be made to the other. GetArAp exists
 * only in the handler form.
 */
using System;
using System.Linq.Expressions;
using Carpa.Collections;

namespace CarpaServer.Bill.Proxy
{
    public class ExpenseBillPageServiceProxy: BaseBillServiceProxy
    {
        public ExpenseBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.ExpenseBillPageService.ajax")
        { }

        public void GetVocherBalance(string btypeid, int vchType, int billBalanceMode, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            // The int arguments are boxed into the object array. The method name string is sent
            // exactly as written, so renaming the C# method does not change which service method
            // is called.
            base.Invoke<Carpa.Collections.IHashObject>("GetVocherBalance", new Carpa.Collections.HashObject(new string[] {
                "btypeid",
                "vchType",
                "billBalanceMode"}, new object[] {
                btypeid,
                vchType,
                billBalanceMode}), onSuccess, null);
        }
        
        public Carpa.Collections.IHashObject GetVocherBalance(System.String btypeid, System.Int32 vchType, System.Int32 billBalanceMode)
        {
            return base.Invoke<Carpa.Collections.IHashObject>("GetVocherBalance", new Carpa.Collections.HashObject(new string[] { 
				"btypeid",
				"vchType",
				"billBalanceMode"}, new object[] {
				btypeid,
				vchType,
				billBalanceMode}));
        }

        public void SaveToGatheringDlyA(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("SaveToGatheringDlyA", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }
        
        /// <summary>
        /// Returns the int from Invoke directly, so callers of this overload get the result as the
        /// return value instead of through a handler.
        /// </summary>
        public System.Int32 SaveToGatheringDlyA(Carpa.Collections.IHashObject data)
        {
            return base.Invoke<int>("SaveToGatheringDlyA", new Carpa.Collections.HashObject(new string[] { 
				"data"}, new object[] {
				data}));
        }

        public void SaveBakGathering(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveBakGathering", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }
        
        /// <summary>
        /// Returns nothing: this overload uses the non-generic Invoke, so no result from the save
        /// is passed back.
        /// </summary>
        public void SaveBakGathering(Carpa.Collections.IHashObject data)
        {
            base.Invoke("SaveBakGathering", new Carpa.Collections.HashObject(new string[] {
				"data"}, new object[] {
				data}));
        }

        public void GetJieOneGathering(string szMode, int gatheringVchCode, int billBalanceMode, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("GetJieOneGathering", new Carpa.Collections.HashObject(new string[] {
                "szMode",
                "gatheringVchCode",
                "billBalanceMode"}, new object[] {
                szMode,
                gatheringVchCode,
                billBalanceMode}), onSuccess, null);
        }
        
        /// <summary>
        /// Sends szMode as a string and the two codes as boxed ints, under the same keys and in the
        /// same order as the handler overload above.
        /// </summary>
        public Carpa.Collections.IHashObject GetJieOneGathering(System.String szMode, System.Int32 gatheringVchCode, System.Int32 billBalanceMode)
        {
            return base.Invoke<Carpa.Collections.IHashObject>("GetJieOneGathering", new Carpa.Collections.HashObject(new string[] { 
				"szMode",
				"gatheringVchCode",
				"billBalanceMode"}, new object[] {
				szMode,
				gatheringVchCode,
				billBalanceMode}));
        }

        public void GetArAp(string btypeid, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("GetArAp", new Carpa.Collections.HashObject(new string[] {
                "btypeid"}, new object[] {
                btypeid}), onSuccess, null);
        }
    }
}
