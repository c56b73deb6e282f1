/*
 * Declares no calls of its own; it only ties the inherited PageServiceProxy behaviour to the
 * user-type selection service path.
 */
using System.Windows.Controls;
using Carpa.Collections;
using Carpa.Core;
using Carpa.Data;
using Carpa.Net;
using Carpa.SilverUtil.UserRights;
using Carpa.SqlAdapter;
using Carpa.UI.Components;
using Carpa.UI.Trees;
using Carpa.Utils;
using Galbenia.Web;
namespace CarpaServer.Base.Proxy
{
	public class SelUserTypeServiceProxy : PageServiceProxy
	{
		public SelUserTypeServiceProxy() : base("CarpaServer/CarpaServer.Base.SelUserTypeService.ajax") {}
	}
}
