 /*
  * Declares four client proxies, each bound to one remote .ajax service by the path given to its
  * base constructor. Their methods forward to the inherited Invoke with the remote method name and
  * a HashObject of named arguments. The result is either returned directly or delivered to a
  * success callback. The vip value proxy derives from the AllaLia report proxy base and the other
  * three from PageServiceProxy. The card-type selector proxy and the card-number proxy declare
  * nothing beyond their constructors.
  */
 namespace CarpaServer.Other.VipCard.Proxy
{
        using AllaLia.Report.Proxy;

        using CarpaServer.Other.VipCard;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// DoSaveIntegralToZero and CheckVipCard exist only in callback form, so callers of those
        /// two must take the result in onSuccess. IsExistVipCard and IsOwnerMenHQ have both forms.
        /// </summary>
        public class VipValueManagementServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public VipValueManagementServiceProxy()  : base("CarpaServer/CarpaServer.Other.VipCard.VipValueManagementService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>int DoSaveIntegralToZero(IHashObject queryParams)</header><param name="queryParams">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>
      public void  DoSaveIntegralToZero(Carpa.Collections.IHashObject queryParams , WebServiceSucceedEventHandler<System.Int32> onSuccess)
      {
             // queryParams is sent whole as one value under the key "queryParams"; the int result
             // reaches only the callback.
             base.Invoke<int>("DoSaveIntegralToZero", new HashObject(new string[] {"queryParams"}, queryParams), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IHashObject CheckVipCard(string cardID)</header><param name="cardID">string</param></signature>
      /// </summary>
      /// <returns><see cref="IHashObject"/></returns>
      public void  CheckVipCard(string cardID , WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
      {
             // cardID is a string sent under the key "cardID", with its capital ID; the result
             // arrives in the callback as an IHashObject.
             base.Invoke<Carpa.Collections.IHashObject>("CheckVipCard", new HashObject(new string[] {"cardID"}, cardID), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool IsExistVipCard(int cardid)</header><param name="cardid">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  IsExistVipCard(int cardid , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // Here the card id is an int under the lower-case key "cardid", unlike CheckVipCard;
             // each key mirrors its own method's parameter name.
             base.Invoke<bool>("IsExistVipCard", new HashObject(new string[] {"cardid"}, cardid), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool IsExistVipCard(int cardid)</header><param name="cardid">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool IsExistVipCard(int cardid)
      {
             return base.Invoke<bool>("IsExistVipCard", new HashObject(new string[] {"cardid"}, cardid));
      }
      
      /// <summary>
      /// <signature><header>bool IsOwnerMenHQ(int cardid)</header><param name="cardid">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  IsOwnerMenHQ(int cardid , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // Takes the same single cardid argument as IsExistVipCard; only the remote method
             // name differs.
             base.Invoke<bool>("IsOwnerMenHQ", new HashObject(new string[] {"cardid"}, cardid), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool IsOwnerMenHQ(int cardid)</header><param name="cardid">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool IsOwnerMenHQ(int cardid)
      {
             return base.Invoke<bool>("IsOwnerMenHQ", new HashObject(new string[] {"cardid"}, cardid));
      }
    }
}
namespace CarpaServer.Other.Proxy
{
        using CarpaServer.Other;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Exposes one remote query in both callback and blocking forms over PageServiceProxy.
        /// </summary>
        public class BillPtypePriceServiceProxy:Carpa.Net.PageServiceProxy{
           
      public BillPtypePriceServiceProxy()  : base("CarpaServer/CarpaServer.Other.BillPtypePriceService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>IList GetUserPriceLimitData(string etypeid)</header><param name="etypeid">string</param></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>
      public void  GetUserPriceLimitData(string etypeid , WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
      {
             // etypeid is sent as a string under the key "etypeid", and the list result is
             // delivered to onSuccess.
             base.Invoke<System.Collections.IList>("GetUserPriceLimitData", new HashObject(new string[] {"etypeid"}, etypeid), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IList GetUserPriceLimitData(string etypeid)</header><param name="etypeid">string</param></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>      
       public System.Collections.IList GetUserPriceLimitData(string etypeid)
      {
             // Blocking form: sends the same one-key argument object and returns the IList
             // directly.
             return base.Invoke<System.Collections.IList>("GetUserPriceLimitData", new HashObject(new string[] {"etypeid"}, etypeid));
      }
    }
}
namespace CarpaServer.Tc.Proxy
{
        using CarpaServer.Tc;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Binds PageServiceProxy to the VipCardTypeSelectorService endpoint and declares no
        /// methods of its own.
        /// </summary>
        public class VipCardTypeSelectorServiceProxy:Carpa.Net.PageServiceProxy{
           
      public VipCardTypeSelectorServiceProxy()  : base("CarpaServer/CarpaServer.Tc.VipCardTypeSelectorService.ajax")
      { }
    }
}
namespace CarpaServer.Proxy
{
        using CarpaServer;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Binds PageServiceProxy to the SoftDogCardNoService endpoint and declares no methods of
        /// its own.
        /// </summary>
        public class SoftDogCardNoServiceProxy:Carpa.Net.PageServiceProxy{
           
      public SoftDogCardNoServiceProxy()  : base("CarpaServer/CarpaServer.SoftDogCardNoService.ajax")
      { }
    }
}
