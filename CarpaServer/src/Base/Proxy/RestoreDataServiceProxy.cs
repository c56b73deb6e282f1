 /*
  * Gives client code typed calls to a remote restore-data service at the path handed to the base
  * constructor. Each remote method appears twice: one overload takes a success callback and
  * returns void, and the other blocks and returns the typed result. Both forms go through the
  * inherited Invoke. They pass the remote method name as a string and pack the arguments into a
  * HashObject whose keys repeat the parameter names from the signature header. The proxy keeps no
  * state of its own between calls.
  */
 namespace CarpaServer.Base.Proxy
{
        using CarpaServer.Base;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Derives from PageServiceProxy, which supplies the Invoke overloads used below; this
        /// class only maps each method onto a remote method name and a named argument set.
        /// </summary>
        public class RestoreDataServiceProxy:Carpa.Net.PageServiceProxy{
           
      /// <summary>
      /// Fixes the endpoint path that every Invoke on this instance targets; nothing else is
      /// configured, so constructing with no arguments is enough before calling any method.
      /// </summary>
      public RestoreDataServiceProxy()  : base("CarpaServer/CarpaServer.Base.RestoreDataService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>IList DataBases()</header></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>
      public void  DataBases(WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
      {
             // A parameterless remote method still sends an argument object, just an empty
             // HashObject, so the call has the same shape as calls that take arguments. The list
             // result is delivered only through onSuccess.
             base.Invoke<System.Collections.IList>("DataBases", new HashObject(){}, onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IList DataBases()</header></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>      
       public System.Collections.IList DataBases()
      {
             // Blocking form of the same call: Invoke without a callback hands the result back
             // directly, typed as IList.
             return base.Invoke<System.Collections.IList>("DataBases", new HashObject(){});
      }
      
      /// <summary>
      /// <signature><header>bool IsWebHostSepre()</header></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  IsWebHostSepre(WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // Like DataBases, this sends an empty argument object; the bool result reaches only
             // the callback.
             base.Invoke<bool>("IsWebHostSepre", new HashObject(){}, onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool IsWebHostSepre()</header></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool IsWebHostSepre()
      {
             return base.Invoke<bool>("IsWebHostSepre", new HashObject(){});
      }
      
      /// <summary>
      /// <signature><header>int RestorDataBaseInfo(string filePath)</header><param name="filePath">string</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>
      public void  RestorDataBaseInfo(string filePath , WebServiceSucceedEventHandler<System.Int32> onSuccess)
      {
             // The single argument travels under the key "filePath". The key array and the values
             // that follow are paired by position, so the key order must follow the value order.
             base.Invoke<int>("RestorDataBaseInfo", new HashObject(new string[] {"filePath"}, filePath), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>int RestorDataBaseInfo(string filePath)</header><param name="filePath">string</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>      
       public System.Int32 RestorDataBaseInfo(string filePath)
      {
             return base.Invoke<int>("RestorDataBaseInfo", new HashObject(new string[] {"filePath"}, filePath));
      }
      
      /// <summary>
      /// <signature><header>bool ReStoreData(IHashObject pdata)</header><param name="pdata">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  ReStoreData(Carpa.Collections.IHashObject pdata , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // pdata is sent whole as one nested IHashObject value under the key "pdata"; its
             // entries are not spread into separate keys.
             base.Invoke<bool>("ReStoreData", new HashObject(new string[] {"pdata"}, pdata), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool ReStoreData(IHashObject pdata)</header><param name="pdata">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool ReStoreData(Carpa.Collections.IHashObject pdata)
      {
             return base.Invoke<bool>("ReStoreData", new HashObject(new string[] {"pdata"}, pdata));
      }
      
      /// <summary>
      /// <signature><header>string LocalDataName()</header></signature>
      /// </summary>
      /// <returns><see cref="string"/></returns>
      public void  LocalDataName(WebServiceSucceedEventHandler<System.String> onSuccess)
      {
             base.Invoke<string>("LocalDataName", new HashObject(){}, onSuccess);
      }
      
      /// <summary>
      /// <signature><header>string LocalDataName()</header></signature>
      /// </summary>
      /// <returns><see cref="string"/></returns>      
       public System.String LocalDataName()
      {
             return base.Invoke<string>("LocalDataName", new HashObject(){});
      }
      
      /// <summary>
      /// <signature><header>bool PathExists(string datFileName)</header><param name="datFileName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  PathExists(string datFileName , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // Sends the same key, "datFileName", as DirectoryExists below; the two calls differ
             // only in the remote method name.
             base.Invoke<bool>("PathExists", new HashObject(new string[] {"datFileName"}, datFileName), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool PathExists(string datFileName)</header><param name="datFileName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool PathExists(string datFileName)
      {
             return base.Invoke<bool>("PathExists", new HashObject(new string[] {"datFileName"}, datFileName));
      }
      
      /// <summary>
      /// <signature><header>bool DirectoryExists(string datFileName)</header><param name="datFileName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  DirectoryExists(string datFileName , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             base.Invoke<bool>("DirectoryExists", new HashObject(new string[] {"datFileName"}, datFileName), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool DirectoryExists(string datFileName)</header><param name="datFileName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool DirectoryExists(string datFileName)
      {
             return base.Invoke<bool>("DirectoryExists", new HashObject(new string[] {"datFileName"}, datFileName));
      }
      
      /// <summary>
      /// <signature><header>bool CheckSqlProcess(string DataName)</header><param name="DataName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  CheckSqlProcess(string DataName , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // The key keeps the capital D of DataName as written in the signature header.
             // CheckSqlProcess and ClearSqlProcess send identical arguments and differ only in the
             // method name.
             base.Invoke<bool>("CheckSqlProcess", new HashObject(new string[] {"DataName"}, DataName), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool CheckSqlProcess(string DataName)</header><param name="DataName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool CheckSqlProcess(string DataName)
      {
             return base.Invoke<bool>("CheckSqlProcess", new HashObject(new string[] {"DataName"}, DataName));
      }
      
      /// <summary>
      /// <signature><header>bool ClearSqlProcess(string DataName)</header><param name="DataName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  ClearSqlProcess(string DataName , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             base.Invoke<bool>("ClearSqlProcess", new HashObject(new string[] {"DataName"}, DataName), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool ClearSqlProcess(string DataName)</header><param name="DataName">string</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool ClearSqlProcess(string DataName)
      {
             return base.Invoke<bool>("ClearSqlProcess", new HashObject(new string[] {"DataName"}, DataName));
      }
      
      /// <summary>
      /// <signature><header>void UpdateGraspCwzt()</header></signature>
      /// </summary>
      /// <returns><see cref="void"/></returns>
      public void  UpdateGraspCwzt(WebServiceSucceedEventHandler onSuccess)
      {
             // The remote method returns void, so the non-generic Invoke and the non-generic
             // WebServiceSucceedEventHandler are used; the callback carries no result value.
             base.Invoke("UpdateGraspCwzt", new HashObject(){}, onSuccess);
      }
      
      /// <summary>
      /// <signature><header>void UpdateGraspCwzt()</header></signature>
      /// </summary>
      /// <returns><see cref="void"/></returns>      
       public void UpdateGraspCwzt()
      {
              // Blocking form with no return value; the method returns once Invoke does.
              base.Invoke("UpdateGraspCwzt", new HashObject(){});
      }
    }
}
