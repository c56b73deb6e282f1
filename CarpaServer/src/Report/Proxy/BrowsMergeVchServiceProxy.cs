/*
 * Proxy for the BrowsMergeVchService ajax path, layered on the report page proxy base. Every
 * operation here comes as a pair. One overload is void and passes a WebServiceSucceedEventHandler
 * and a null fourth argument to Invoke; the other has no handler and returns whatever Invoke gives
 * back. Both members of a pair send the same operation name and key strings, so a change to one
 * must be copied to the other. Arguments go into a HashObject built from parallel arrays of keys
 * and values that are matched by position.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class BrowsMergeVchServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BrowsMergeVchServiceProxy():base("CarpaServer/CarpaServer.Report.BrowsMergeVchService.ajax")
        {
        }

        /// <summary>
        /// UpdateMergeRetailNumber sends its argument under the key "param" and yields an IList,
        /// through onSuccess here or as the return value of the overload below.
        /// </summary>
        public void UpdateMergeRetailNumber(IHashObject param, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("UpdateMergeRetailNumber", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        public IList UpdateMergeRetailNumber(IHashObject param)
        {
            return Invoke < IList >("UpdateMergeRetailNumber", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }

        /// <summary>
        /// ResumeBalance and SuspendBalance each send one voucher code and yield an int. Their keys
        /// differ, though: "avchCode" here and "vchcode" in SuspendBalance, each spelled like its
        /// own parameter.
        /// </summary>
        public void ResumeBalance(string avchCode, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("ResumeBalance", new HashObject(new string[]{ 
                "avchCode"}, new object[]{
                avchCode
                }), onSuccess,null);
        }

        public int ResumeBalance(string avchCode)
        {
            return Invoke < int >("ResumeBalance", new HashObject(new string[]{ 
                "avchCode"}, new object[]{
                avchCode
                }));
        }

        /// <summary>
        /// IsSuspendBalance is the only operation in this class with two arguments. The key and
        /// value arrays must keep the same order, because vchcode pairs with the first key and
        /// saveId with the second.
        /// </summary>
        public void IsSuspendBalance(string vchcode, string saveId, WebServiceSucceedEventHandler< bool > onSuccess)
        {
            Invoke < bool >("IsSuspendBalance", new HashObject(new string[]{ 
                "vchcode", "saveId"}, new object[]{
                vchcode, 
                saveId}), onSuccess,null);
        }

        public bool IsSuspendBalance(string vchcode, string saveId)
        {
            return Invoke < bool >("IsSuspendBalance", new HashObject(new string[]{ 
                "vchcode", "saveId"}, new object[]{
                vchcode, 
                saveId}));
        }

        /// <summary>
        /// Although its name starts with Is, IsCancelBalance yields an IList rather than a bool, so
        /// both of its overloads give the caller a list.
        /// </summary>
        public void IsCancelBalance(string vchcode, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("IsCancelBalance", new HashObject(new string[]{ 
                "vchcode"}, new object[]{
                vchcode
                }), onSuccess,null);
        }

        public IList IsCancelBalance(string vchcode)
        {
            return Invoke < IList >("IsCancelBalance", new HashObject(new string[]{ 
                "vchcode"}, new object[]{
                vchcode
                }));
        }

        /// <summary>
        /// SuspendBalance sends its code under "vchcode", the same key that IsSuspendBalance and
        /// IsCancelBalance use.
        /// </summary>
        public void SuspendBalance(string vchcode, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("SuspendBalance", new HashObject(new string[]{ 
                "vchcode"}, new object[]{
                vchcode
                }), onSuccess,null);
        }

        public int SuspendBalance(string vchcode)
        {
            return Invoke < int >("SuspendBalance", new HashObject(new string[]{ 
                "vchcode"}, new object[]{
                vchcode
                }));
        }

        /// <summary>
        /// UpdateDlyndx uses the key "queryParam", unlike the "param" key of the neighbouring
        /// operations. The string must stay as written for the value to be sent under that name.
        /// </summary>
        public void UpdateDlyndx(IHashObject queryParam, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("UpdateDlyndx", new HashObject(new string[]{ 
                "queryParam"}, new object[]{
                queryParam
                }), onSuccess,null);
        }

        public int UpdateDlyndx(IHashObject queryParam)
        {
            return Invoke < int >("UpdateDlyndx", new HashObject(new string[]{ 
                "queryParam"}, new object[]{
                queryParam
                }));
        }

        /// <summary>
        /// IsHasBalance yields a bool, either through onSuccess or directly from the overload
        /// below.
        /// </summary>
        public void IsHasBalance(IHashObject param, WebServiceSucceedEventHandler< bool > onSuccess)
        {
            Invoke < bool >("IsHasBalance", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        public bool IsHasBalance(IHashObject param)
        {
            return Invoke < bool >("IsHasBalance", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }

        /// <summary>
        /// QueryAllData follows the same "param" key and IList result as UpdateMergeRetailNumber.
        /// </summary>
        public void QueryAllData(IHashObject param, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("QueryAllData", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        public IList QueryAllData(IHashObject param)
        {
            return Invoke < IList >("QueryAllData", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }

        /// <summary>
        /// DeleteAllDraft calls the non-generic Invoke, so no result type is named and the handler
        /// is the plain WebServiceSucceedEventHandler.
        /// </summary>
        public void DeleteAllDraft(IHashObject param, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("DeleteAllDraft", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        /// <summary>
        /// This is the handler-free form of DeleteAllDraft; like its callback twin, it has no
        /// result value to return.
        /// </summary>
        public void DeleteAllDraft(IHashObject param)
        {
            Invoke("DeleteAllDraft", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }
    }
}
