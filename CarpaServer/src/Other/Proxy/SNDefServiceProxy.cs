/*
 * Client proxy that forwards calls to one service path, wrapping arguments in a HashObject keyed
 * by parameter name. GetBillHead, CheckComputerID, SaveComputerID, GetSNFormat1 and SaveSNFormat
 * each have two forms: one passes the result to onSuccess, the other returns it or simply
 * completes. GetSysCon, GetComputerID, GetSNFormat, SetnCKVCHAuto, SaveSysValue and SaveSysData
 * exist only in callback form. Overload pairs build identical argument maps, so a change to a
 * remote signature has to be made in both.
 */
namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class SNDefServiceProxy : PageServiceProxy
    {
        public SNDefServiceProxy() : base("CarpaServer/CarpaServer.Other.SNDefService.ajax")
        {
        }

        public void GetSysCon(WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The call takes no arguments, so an empty HashObject is sent instead of null. The
            // reply is a single IHashObject rather than a list.
            base.Invoke<IHashObject>("GetSysCon", new HashObject(), onSuccess, null);
        }

        public void GetComputerID(string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The MAC address string is forwarded unchanged under the key "macAddress", and the
            // reply is read as a string.
            base.Invoke<string>("GetComputerID", new HashObject(new string[] { "macAddress" }, new object[] { macAddress }), onSuccess, null);
        }

        public void GetBillHead(string vchtype, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetBillHead", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        /// <summary>
        /// Same request as the callback overload above, but the string result is returned directly.
        /// </summary>
        public string GetBillHead(string vchtype)
        {
            return base.Invoke<string>("GetBillHead", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }));
        }

        public void GetSNFormat(string vchtype, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetSNFormat", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        public void CheckComputerID(int cMode, string macAddress, string computerID, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            string method = "CheckComputerID";
            // The int cMode is boxed into the object array next to the two strings. Its position
            // here must match its position in parametersName.
            string[] parametersName = new string[] { "cMode", "macAddress", "computerID" };
            object[] parametersValue = new object[] { cMode, macAddress, computerID };
            base.Invoke<IHashObject>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        /// <summary>
        /// Returning form of CheckComputerID; it builds the same three-entry map as the callback
        /// form.
        /// </summary>
        public IHashObject CheckComputerID(int cMode, string macAddress, string computerID)
        {
            string method = "CheckComputerID";
            string[] parametersName = new string[] { "cMode", "macAddress", "computerID" };
            object[] parametersValue = new object[] { cMode, macAddress, computerID };
            return base.Invoke<IHashObject>(method, new HashObject(parametersName, parametersValue));
        }

        public void SaveComputerID(int cMode, int cmpID, string computerID, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            string method = "SaveComputerID";
            // Unlike CheckComputerID, this call sends an int cmpID in the second slot instead of
            // the MAC address string.
            string[] parametersName = new string[] { "cMode", "cmpID", "computerID" };
            object[] parametersValue = new object[] { cMode, cmpID, computerID };
            base.Invoke<IHashObject>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        /// <summary>
        /// Returning form of SaveComputerID, giving back the IHashObject reply directly.
        /// </summary>
        public IHashObject SaveComputerID(int cMode, int cmpID, string computerID)
        {
            string method = "SaveComputerID";
            string[] parametersName = new string[] { "cMode", "cmpID", "computerID" };
            object[] parametersValue = new object[] { cMode, cmpID, computerID };
            return base.Invoke<IHashObject>(method, new HashObject(parametersName, parametersValue));
        }

        public void SetnCKVCHAuto(int orderid, int nAutoNumber, WebServiceSucceedEventHandler onSuccess)
        {
            string method = "SetnCKVCHAuto";
            string[] parametersName = new string[] { "orderid", "nAutoNumber" };
            object[] parametersValue = new object[] { orderid, nAutoNumber };
            // The non-generic Invoke is used, so onSuccess is called without a result value.
            base.Invoke(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        public void GetSNFormat1(string vchtype, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetSNFormat1", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        public string GetSNFormat1(string vchtype)
        {
            // Returning form of GetSNFormat1. GetSNFormat itself has only the callback form.
            return base.Invoke<string>("GetSNFormat1", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }));
        }

        public void SaveSNFormat(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveSNFormat", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void SaveSNFormat(IHashObject obj)
        {
            // No result is read back in this overload.
            base.Invoke("SaveSNFormat", new HashObject(new string[] { "obj" }, new object[] { obj }));
        }

        public void SaveSysValue(IList iList, IHashObject cmpObj, WebServiceSucceedEventHandler onSuccess)
        {
            string method = "SaveSysValue";
            // A list and a single object travel together in one call, keyed "iList" and "cmpObj".
            string[] parametersName = new string[] { "iList", "cmpObj" };
            object[] parametersValue = new object[] { iList, cmpObj };
            base.Invoke(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        public void SaveSysData(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveSysData", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }
    }
}
