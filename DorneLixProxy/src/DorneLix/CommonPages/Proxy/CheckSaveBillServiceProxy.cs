/*
 * Points a proxy at the CheckSaveBillService address; it adds no operations beyond what the base
 * class provides.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;

namespace DorneLix.CommonPages.Proxy
{
	public class CheckSaveBillServiceProxy : PageServiceProxy
	{
		public CheckSaveBillServiceProxy() : base("DorneLix/DorneLix.CommonPages.CheckSaveBillService.ajax")
		{}

	}
}
