/*
 * Forwards create and modify saves of an SLtype record to its edit service, sending the whole
 * record as one IHashObject under the key obj.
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
	public class SLtypeEditServiceProxy : PageServiceProxy
	{
		public SLtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.SLtypeEditService.ajax") {}
		/// <summary>
		/// The create call returns an IHashObject to the handler, whereas the modify call below
		/// reports only completion.
		/// </summary>
		public void SaveSLtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("SaveSLtypeDataCreate", new HashObject(new string[]{"obj"}, obj), onSuccess);
		}
		public void SaveSLtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("SaveSLtypeDataModify", new HashObject(new string[]{"obj"}, obj), onSuccess);
		}
	}
}
