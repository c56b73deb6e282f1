/*
 * Proxy for the GoodsWarnQueryUnitService ajax path on the report page proxy base. Every method
 * wraps its inputs in a HashObject under fixed key strings and calls Invoke with an operation
 * name. IsHasDate and IsPtypeDeleted have both callback and returning overloads. CreateDarft,
 * IncVchNumberDraft and IsPtypeGridEmpty exist only in callback form.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class GoodsWarnQueryUnitServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GoodsWarnQueryUnitServiceProxy():base("CarpaServer/CarpaServer.Report.GoodsWarnQueryUnitService.ajax")
        {
        }

        public void IsHasDate(IHashObject obj, WebServiceSucceedEventHandler< bool > onSuccess)
        {
            Invoke < bool >("IsHasDate", new HashObject(new string[]{ 
                "obj"}, new object[]{
                obj
                }), onSuccess,null);
        }

        public bool IsHasDate(IHashObject obj)
        {
            return Invoke < bool >("IsHasDate", new HashObject(new string[]{ 
                "obj"}, new object[]{
                obj
                }));
        }

        /// <summary>
        /// The key string "ptyepid" is sent exactly as written, matching the parameter's spelling,
        /// and the result comes back as an IHashObject rather than a bool.
        /// </summary>
        public void IsPtypeDeleted(string ptyepid, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            Invoke < IHashObject >("IsPtypeDeleted", new HashObject(new string[]{ 
                "ptyepid"}, new object[]{
                ptyepid
                }), onSuccess,null);
        }

        public IHashObject IsPtypeDeleted(string ptyepid)
        {
            return Invoke < IHashObject >("IsPtypeDeleted", new HashObject(new string[]{ 
                "ptyepid"}, new object[]{
                ptyepid
                }));
        }

        /// <summary>
        /// The string "CreateDarft" is the operation name passed to Invoke, and the int result
        /// arrives through onSuccess.
        /// </summary>
        public void CreateDarft(IHashObject param, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("CreateDarft", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        /// <summary>
        /// IncVchNumberDraft uses the non-generic Invoke with the two keys "vchtype" and
        /// "macAddress", and its handler type carries no result.
        /// </summary>
        public void IncVchNumberDraft(int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("IncVchNumberDraft", new HashObject(new string[]{ 
                "vchtype", "macAddress"}, new object[]{
                vchtype, 
                macAddress}), onSuccess,null);
        }

        /// <summary>
        /// IsPtypeGridEmpty reports an IHashObject rather than a bool through onSuccess.
        /// </summary>
        public void IsPtypeGridEmpty(IHashObject param, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            Invoke < IHashObject >("IsPtypeGridEmpty", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }
    }
}
