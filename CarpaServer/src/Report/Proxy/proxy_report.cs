 /*
  * Declares three proxies, each bound by its constructor to one remote .ajax service under
  * CarpaServer.Report. QryDataWaveProxy derives from the AllaLia report page base and adds
  * nothing. The contact-account proxy and the check-type proxy derive from PageServiceProxy and
  * forward named methods. Each forwarding method sends the remote method name and a HashObject of
  * arguments keyed by parameter name to the inherited Invoke. It either blocks for the typed
  * result or hands the result to a success callback.
  */
 namespace CarpaServer.Report.Proxy
{
        using AllaLia.Report.Proxy;
        
        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Declares only a constructor, so the endpoint path is the one thing it adds to the
        /// inherited report proxy.
        /// </summary>
        public class QryDataWaveProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public QryDataWaveProxy()  : base("CarpaServer/CarpaServer.Report.QryDataWave.ajax")
      { }
    }
}
namespace CarpaServer.Report.Proxy
{
        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Forwards a single callback-only method over PageServiceProxy.
        /// </summary>
        public class ContactAccountInputServiceProxy:Carpa.Net.PageServiceProxy{
           
      public ContactAccountInputServiceProxy()  : base("CarpaServer/CarpaServer.Report.ContactAccountInputService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, bool _isTemp)</header><param name="isCheck">bool</param><param name="etypeID">string</param><param name="beginDate">string</param><param name="endDate">string</param><param name="_isTemp">bool</param></signature>
      /// </summary>
      /// <returns><see cref="void"/></returns>
      public void  SavaData(bool isCheck , string etypeID , string beginDate , string endDate , WebServiceSucceedEventHandler onSuccess)
      {
             // Four values are sent under four keys, paired by position. beginDate and endDate go
             // across as plain strings with no formatting applied here. The callback is the
             // non-generic handler and carries no result.
             base.Invoke("SavaData", new HashObject(new string[] {"isCheck", "etypeID", "beginDate", "endDate"}, isCheck, etypeID, beginDate, endDate), onSuccess);
      }
    }
}
namespace CarpaServer.Report.Proxy
{
        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// AddOneCheckTag, CheckKtype and IsKtypeUseSL exist in both forms, while DeleteCheckLog
        /// exists only in callback form.
        /// </summary>
        public class CheckTypeServiceProxy:Carpa.Net.PageServiceProxy{
           
      public CheckTypeServiceProxy()  : base("CarpaServer/CarpaServer.Report.CheckTypeService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>IHashObject AddOneCheckTag(IHashObject obj)</header><param name="obj">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="IHashObject"/></returns>
      public void  AddOneCheckTag(Carpa.Collections.IHashObject obj , WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
      {
             // obj is sent whole under the key "obj", and the result arrives in the callback as an
             // IHashObject.
             base.Invoke<Carpa.Collections.IHashObject>("AddOneCheckTag", new HashObject(new string[] {"obj"}, obj), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IHashObject AddOneCheckTag(IHashObject obj)</header><param name="obj">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="IHashObject"/></returns>      
       public Carpa.Collections.IHashObject AddOneCheckTag(Carpa.Collections.IHashObject obj)
      {
             return base.Invoke<Carpa.Collections.IHashObject>("AddOneCheckTag", new HashObject(new string[] {"obj"}, obj));
      }
      
      /// <summary>
      /// <signature><header>void DeleteCheckLog(string ktypeID, string updateTag, string pdmode)</header><param name="ktypeID">string</param><param name="updateTag">string</param><param name="pdmode">string</param></signature>
      /// </summary>
      /// <returns><see cref="void"/></returns>
      public void  DeleteCheckLog(string ktypeID , string updateTag , string pdmode , WebServiceSucceedEventHandler onSuccess)
      {
             // Three string arguments are paired with their keys by position. The non-generic
             // Invoke is used because the remote method returns void.
             base.Invoke("DeleteCheckLog", new HashObject(new string[] {"ktypeID", "updateTag", "pdmode"}, ktypeID, updateTag, pdmode), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>string CheckKtype(IHashObject obj)</header><param name="obj">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="string"/></returns>
      public void  CheckKtype(Carpa.Collections.IHashObject obj , WebServiceSucceedEventHandler<System.String> onSuccess)
      {
             // Uses the same single "obj" key as AddOneCheckTag, so the same kind of argument
             // object fits either call; the string result goes to onSuccess.
             base.Invoke<string>("CheckKtype", new HashObject(new string[] {"obj"}, obj), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>string CheckKtype(IHashObject obj)</header><param name="obj">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="string"/></returns>      
       public System.String CheckKtype(Carpa.Collections.IHashObject obj)
      {
             return base.Invoke<string>("CheckKtype", new HashObject(new string[] {"obj"}, obj));
      }
      
      /// <summary>
      /// <signature><header>int IsKtypeUseSL(string szKtypeid)</header><param name="szKtypeid">string</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>
      public void  IsKtypeUseSL(string szKtypeid , WebServiceSucceedEventHandler<System.Int32> onSuccess)
      {
             // The key is "szKtypeid", spelled exactly like the parameter, and the int result
             // reaches onSuccess.
             base.Invoke<int>("IsKtypeUseSL", new HashObject(new string[] {"szKtypeid"}, szKtypeid), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>int IsKtypeUseSL(string szKtypeid)</header><param name="szKtypeid">string</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>      
       public System.Int32 IsKtypeUseSL(string szKtypeid)
      {
             return base.Invoke<int>("IsKtypeUseSL", new HashObject(new string[] {"szKtypeid"}, szKtypeid));
      }
    }
}
