 /*
  * Binds PageServiceProxy to the SetWarnlimitService endpoint and declares no methods beyond its
  * constructor.
  */
 namespace CarpaServer.Report.ReportPage.Proxy
{
        using CarpaServer.Report.ReportPage;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class SetWarnlimitServiceProxy:Carpa.Net.PageServiceProxy{
           
      public SetWarnlimitServiceProxy()  : base("CarpaServer/CarpaServer.Report.ReportPage.SetWarnlimitService.ajax")
      { }
    }
}
