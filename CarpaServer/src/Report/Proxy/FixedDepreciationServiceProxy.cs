/*
 * Proxy for the FixedDepreciationService ajax path on the report page proxy base. Each method
 * packs its arguments into a HashObject under fixed key strings and passes that, with an operation
 * name, to Invoke. FixedDepreciation and GetAccountDetail offer only callback forms. The other
 * operations also have forms that return the result directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class FixedDepreciationServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public FixedDepreciationServiceProxy():base("CarpaServer/CarpaServer.Report.FixedDepreciationService.ajax")
        {
        }

        public void FixedDepreciation(IHashObject parms, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            Invoke < IHashObject >("FixedDepreciation", new HashObject(new string[]{ 
                "parms"}, new object[]{
                parms
                }), onSuccess,null);
        }

        /// <summary>
        /// GetAccountDetail sends two values together, dlyName under "dlyName" and the int vchcode
        /// under "vchcode", matched by their position in the two arrays.
        /// </summary>
        public void GetAccountDetail(string dlyName, int vchcode, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("GetAccountDetail", new HashObject(new string[]{ 
                "dlyName", "vchcode"}, new object[]{
                dlyName, 
                vchcode}), onSuccess,null);
        }

        public void GetFixedAssetDepreciationMethod(string fixedassetsid, WebServiceSucceedEventHandler< string > onSuccess)
        {
            Invoke < string >("GetFixedAssetDepreciationMethod", new HashObject(new string[]{ 
                "fixedassetsid"}, new object[]{
                fixedassetsid
                }), onSuccess,null);
        }

        /// <summary>
        /// This returning overload sends the same "fixedassetsid" key as the callback form above
        /// and hands back the string from Invoke.
        /// </summary>
        public string GetFixedAssetDepreciationMethod(string fixedassetsid)
        {
            return Invoke < string >("GetFixedAssetDepreciationMethod", new HashObject(new string[]{ 
                "fixedassetsid"}, new object[]{
                fixedassetsid
                }));
        }

        /// <summary>
        /// GetLastDate takes no input, so an empty HashObject is passed as its argument set.
        /// </summary>
        public void GetLastDate(WebServiceSucceedEventHandler< string > onSuccess)
        {
            Invoke < string >("GetLastDate", new HashObject(), onSuccess,null);
        }

        public string GetLastDate()
        {
            return Invoke < string >("GetLastDate", new HashObject());
        }

        /// <summary>
        /// UpdateVchCountNumber sends four values under keys spelled like its parameters, including
        /// the capitalised "Date". It uses the non-generic Invoke and yields no result.
        /// </summary>
        public void UpdateVchCountNumber(int nVchcode, DateTime Date, string macaddress, bool updateVoucherComment, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("UpdateVchCountNumber", new HashObject(new string[]{ 
                "nVchcode", "Date", "macaddress", "updateVoucherComment"}, new object[]{
                nVchcode, 
                Date, 
                macaddress, 
                updateVoucherComment}), onSuccess,null);
        }

        /// <summary>
        /// The handler-free overload sends the identical four-key HashObject, so both overloads
        /// must change together if a key is added or renamed.
        /// </summary>
        public void UpdateVchCountNumber(int nVchcode, DateTime Date, string macaddress, bool updateVoucherComment)
        {
            Invoke("UpdateVchCountNumber", new HashObject(new string[]{ 
                "nVchcode", "Date", "macaddress", "updateVoucherComment"}, new object[]{
                nVchcode, 
                Date, 
                macaddress, 
                updateVoucherComment}));
        }
    }
}
