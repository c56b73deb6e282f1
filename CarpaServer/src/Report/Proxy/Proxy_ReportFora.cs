 /*
  * Declares two report-page proxies. Both derive from the AllaLia ReportPageServiceProxy, and each
  * is bound to one .ajax endpoint. Each method packs its arguments into a HashObject keyed by
  * parameter name and hands it, with the remote method name, to the inherited Invoke. The physical
  * detail proxy offers its one method only in callback form. The fixed assets proxy offers both
  * forms for every method except DelFixedAssets, which is callback-only.
  */
 namespace CarpaServer.Report.Proxy
{
        using AllaLia.Report.Proxy;

        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class PhysicalDetailServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public PhysicalDetailServiceProxy()  : base("CarpaServer/CarpaServer.Report.PhysicalDetailService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>decimal CurrentPhysicalQty(IHashObject queryParams)</header><param name="queryParams">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="decimal"/></returns>
      public void  CurrentPhysicalQty(Carpa.Collections.IHashObject queryParams , WebServiceSucceedEventHandler<decimal> onSuccess)
      {
             // The decimal result reaches only onSuccess, because this class declares no blocking
             // overload.
             base.Invoke<decimal>("CurrentPhysicalQty", new HashObject(new string[] {"queryParams"}, queryParams), onSuccess);
      }
    }
}
namespace CarpaServer.Report.Proxy
{
        using AllaLia.Report.Proxy;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System;
		using System.Collections.Generic;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class FixedAssetsListServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public FixedAssetsListServiceProxy()  : base("CarpaServer/CarpaServer.Report.FixedAssetsListService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>IHashObject DelFixedAssets(IHashObject parms)</header><param name="parms">IHashObject</param></signature>
      /// </summary>
      /// <returns><see cref="IHashObject"/></returns>
      public void  DelFixedAssets(Carpa.Collections.IHashObject parms , WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
      {
             // parms goes across as one nested value under the key "parms", and the returned
             // IHashObject arrives only in the callback.
             base.Invoke<Carpa.Collections.IHashObject>("DelFixedAssets", new HashObject(new string[] {"parms"}, parms), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IList FixedAssetsData(string FixedAssetsID)</header><param name="FixedAssetsID">string</param></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>
      public void  FixedAssetsData(string FixedAssetsID , WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
      {
             // FixedAssetsID keeps its capitalised spelling as the key, matching the parameter
             // name in the header.
             base.Invoke<System.Collections.IList>("FixedAssetsData", new HashObject(new string[] {"FixedAssetsID"}, FixedAssetsID), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>IList FixedAssetsData(string FixedAssetsID)</header><param name="FixedAssetsID">string</param></signature>
      /// </summary>
      /// <returns><see cref="IList"/></returns>      
       public System.Collections.IList FixedAssetsData(string FixedAssetsID)
      {
             return base.Invoke<System.Collections.IList>("FixedAssetsData", new HashObject(new string[] {"FixedAssetsID"}, FixedAssetsID));
      }
      
      /// <summary>
      /// <signature><header>int FixedAssetsDepreciation(string FixedAssetsID, int TmpYearPeriod, int TmpPeriod)</header><param name="FixedAssetsID">string</param><param name="TmpYearPeriod">int</param><param name="TmpPeriod">int</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>
      public void  FixedAssetsDepreciation(string FixedAssetsID , int TmpYearPeriod , int TmpPeriod , WebServiceSucceedEventHandler<System.Int32> onSuccess)
      {
             // Three keys are paired with three values by position: FixedAssetsID, then
             // TmpYearPeriod, then TmpPeriod. Reordering the key array without the value list
             // would send values under the wrong names. For example, swapping the last two keys
             // would send TmpPeriod's value as TmpYearPeriod.
             base.Invoke<int>("FixedAssetsDepreciation", new HashObject(new string[] {"FixedAssetsID", "TmpYearPeriod", "TmpPeriod"}, FixedAssetsID, TmpYearPeriod, TmpPeriod), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>int FixedAssetsDepreciation(string FixedAssetsID, int TmpYearPeriod, int TmpPeriod)</header><param name="FixedAssetsID">string</param><param name="TmpYearPeriod">int</param><param name="TmpPeriod">int</param></signature>
      /// </summary>
      /// <returns><see cref="int"/></returns>      
       public System.Int32 FixedAssetsDepreciation(string FixedAssetsID, int TmpYearPeriod, int TmpPeriod)
      {
             // Blocking form: sends the same three-key argument object and returns the int result
             // directly.
             return base.Invoke<int>("FixedAssetsDepreciation", new HashObject(new string[] {"FixedAssetsID", "TmpYearPeriod", "TmpPeriod"}, FixedAssetsID, TmpYearPeriod, TmpPeriod));
      }
      
      /// <summary>
      /// <signature><header>bool FixedAssetsCheck(string FixedAssetsID, int mode)</header><param name="FixedAssetsID">string</param><param name="mode">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>
      public void  FixedAssetsCheck(string FixedAssetsID , int mode , WebServiceSucceedEventHandler<bool> onSuccess)
      {
             // mode is passed as a plain int under the key "mode"; this proxy applies no range
             // check before sending it.
             base.Invoke<bool>("FixedAssetsCheck", new HashObject(new string[] {"FixedAssetsID", "mode"}, FixedAssetsID, mode), onSuccess);
      }
      
      /// <summary>
      /// <signature><header>bool FixedAssetsCheck(string FixedAssetsID, int mode)</header><param name="FixedAssetsID">string</param><param name="mode">int</param></signature>
      /// </summary>
      /// <returns><see cref="bool"/></returns>      
       public bool FixedAssetsCheck(string FixedAssetsID, int mode)
      {
             return base.Invoke<bool>("FixedAssetsCheck", new HashObject(new string[] {"FixedAssetsID", "mode"}, FixedAssetsID, mode));
      }
    }
}
