/*
 * Proxy for the CloudManagerService, with one method per service operation and the operation name
 * passed as a string to the inherited Invoke. Arguments go into a HashObject keyed by parameter
 * name, and methods without parameters send an empty HashObject. Many operations have a handler
 * overload that returns nothing and a direct overload that returns the same result, and each pair
 * must keep the same name and keys. Overloads with neither a handler nor a result, such as
 * CreateOnlineVirPath and DeleteOnLinePath, call the non-generic Invoke and return nothing at all.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Carpa.Collections;

namespace CarpaServer.Cloud.Proxy
{
    public class CloudManagerServiceProxy : Carpa.Net.PageServiceProxy
    {
        public CloudManagerServiceProxy()
            : base("CarpaServer/CarpaServer.Cloud.CloudManagerService.ajax")
        { }

        /// <summary>
        /// Takes no arguments and exists only in the handler form; the result arrives as an untyped
        /// IList.
        /// </summary>
        public void GetDataSource1(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetDataSource1", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        public void CopyUpdateOL(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CopyUpdateOL", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }

        /// <summary>
        /// Uses the non-generic Invoke and handler, so no typed result comes back from this update.
        /// </summary>
        public void UpdateIISVersion(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("UpdateIISVersion", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }

        /// <summary>
        /// The key is Database with a capital D, matching the parameter name. Keys are plain
        /// strings, so their case is sent exactly as written.
        /// </summary>
        public void HadPosData(string Database, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("HadPosData", new Carpa.Collections.HashObject(new string[] {
                "Database"}, new object[] {
                Database}), onSuccess, null);
        }
        
        public System.Boolean HadPosData(System.String Database)
        {
            return base.Invoke<bool>("HadPosData", new Carpa.Collections.HashObject(new string[] { 
				"Database"}, new object[] {
				Database}));
        }

        /// <summary>
        /// Unlike GetDataSource1, which sends an empty HashObject, this call sends iisName under
        /// its own key.
        /// </summary>
        public void GetDataSource2(string iisName, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetDataSource2", new Carpa.Collections.HashObject(new string[] {
                "iisName"}, new object[] {
                iisName}), onSuccess, null);
        }
        
        public System.Collections.IList GetDataSource2(System.String iisName)
        {
            return base.Invoke<System.Collections.IList>("GetDataSource2", new Carpa.Collections.HashObject(new string[] { 
				"iisName"}, new object[] {
				iisName}));
        }

        public void DeleteIISName(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("DeleteIISName", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }

        public void PubWeb(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("PubWeb", new Carpa.Collections.HashObject(new string[] {
                "data"}, new object[] {
                data}), onSuccess, null);
        }

        /// <summary>
        /// Sends three values in one HashObject. The bool deleteOnlinePath is boxed into the object
        /// array, and its position must match the third key.
        /// </summary>
        public void DeleteDirectory(string iisname, string sysno, bool deleteOnlinePath, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("DeleteDirectory", new Carpa.Collections.HashObject(new string[] {
                "iisname",
                "sysno",
                "deleteOnlinePath"}, new object[] {
                iisname,
                sysno,
                deleteOnlinePath}), onSuccess, null);
        }

        public void CanActive(Carpa.Collections.IHashObject iisObj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("CanActive", new Carpa.Collections.HashObject(new string[] {
                "iisObj"}, new object[] {
                iisObj}), onSuccess, null);
        }
        
        /// <summary>
        /// Returns the IHashObject directly rather than through a handler, using the same iisObj
        /// key as the overload above.
        /// </summary>
        public Carpa.Collections.IHashObject CanActive(Carpa.Collections.IHashObject iisObj)
        {
            return base.Invoke<Carpa.Collections.IHashObject>("CanActive", new Carpa.Collections.HashObject(new string[] { 
				"iisObj"}, new object[] {
				iisObj}));
        }

        /// <summary>
        /// Exists only in the handler form, so the int result reaches the caller solely through
        /// onSuccess.
        /// </summary>
        public void GetIISZtCount(Carpa.Collections.IHashObject iisObj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("GetIISZtCount", new Carpa.Collections.HashObject(new string[] {
                "iisObj"}, new object[] {
                iisObj}), onSuccess, null);
        }

        public void CreateOnlineVirPath(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("CreateOnlineVirPath", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        
        /// <summary>
        /// Neither takes a handler nor returns a value; the call goes through the non-generic
        /// Invoke with an empty argument set.
        /// </summary>
        public void CreateOnlineVirPath()
        {
            base.Invoke("CreateOnlineVirPath", new Carpa.Collections.HashObject());
        }

        public void IsNotOnline(Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("IsNotOnline", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        
        /// <summary>
        /// Returns the bool from Invoke as the method's own return value.
        /// </summary>
        public System.Boolean IsNotOnline()
        {
            return base.Invoke<bool>("IsNotOnline", new Carpa.Collections.HashObject());
        }

        public void HashVirPath(string iisname, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("HashVirPath", new Carpa.Collections.HashObject(new string[] {
                "iisname"}, new object[] {
                iisname}), onSuccess, null);
        }
        
        /// <summary>
        /// Uses the same service name and iisname key as the handler overload above, but returns
        /// the bool directly.
        /// </summary>
        public System.Boolean HashVirPath(System.String iisname)
        {
            return base.Invoke<bool>("HashVirPath", new Carpa.Collections.HashObject(new string[] { 
				"iisname"}, new object[] {
				iisname}));
        }

        public void DeleteOnLinePath(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("DeleteOnLinePath", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        
        /// <summary>
        /// Sends an empty argument set and returns no result, mirroring the parameterless
        /// CreateOnlineVirPath overload.
        /// </summary>
        public void DeleteOnLinePath()
        {
            base.Invoke("DeleteOnLinePath", new Carpa.Collections.HashObject());
        }
    }
}
