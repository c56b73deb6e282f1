 /*
  * Binds the AllaLia tree report proxy base to the AccountBusinessService endpoint; the class
  * declares only its constructor and adds no methods.
  */
 namespace CarpaServer.Report.Proxy
{
        using AllaLia.Report.Proxy;
        
        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class AccountBusinessServiceProxy:global::AllaLia.Report.Proxy.TreeReportPageServiceProxy{
           
      public AccountBusinessServiceProxy()  : base("CarpaServer/CarpaServer.Report.AccountBusinessService.ajax")
      { }
    }
}
