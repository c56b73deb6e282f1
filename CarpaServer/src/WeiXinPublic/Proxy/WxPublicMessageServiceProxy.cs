/*
 * Client proxy for the public-account message service. It covers loading and saving template
 * message settings, sending template messages singly or as a list, reading send data, sending
 * birthday messages and fetching a template. Every method builds a HashObject of named arguments
 * and calls the inherited Invoke with its method name. Each call has a handler form and a second
 * form that returns its result directly, or returns nothing for the sends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.WeiXinPublic.Proxy
{
	public class WxPublicMessageServiceProxy : PageServiceProxy
	{
	    public WxPublicMessageServiceProxy() : base("CarpaServer/CarpaServer.WeiXinPublic.WxPublicMessageService.ajax") { }
		public void LoadWxTemplateMessageSet(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// The empty key and value arrays give an argument table with no entries, since this
			// call takes no inputs.
			base.Invoke<IList>("LoadWxTemplateMessageSet", new HashObject(new string[]{}, new object[]{}), onSuccess);
		}
		
		public IList LoadWxTemplateMessageSet()
		{
			return base.Invoke<IList>("LoadWxTemplateMessageSet", new HashObject(new string[]{}, new object[]{}));
		}
		
		public void SaveWxTemplateMessageSet(int isSet, IHashObject data, int ID, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The keys are written by hand beside the parameters, so the key ID stays upper case
			// even if the parameter is renamed.
			base.Invoke<int>("SaveWxTemplateMessageSet", new HashObject(new string[]{"isSet", "data", "ID"}, new object[]{isSet, data, ID}), onSuccess);
		}
		
		public int SaveWxTemplateMessageSet(int isSet, IHashObject data, int ID)
		{
			return base.Invoke<int>("SaveWxTemplateMessageSet", new HashObject(new string[]{"isSet", "data", "ID"}, new object[]{isSet, data, ID}));
		}
		
		public void SendTemplateMessage(string openid, string cardNo, IHashObject data, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("SendTemplateMessage", new HashObject(new string[]{"openid", "cardNo", "data"}, new object[]{openid, cardNo, data}), onSuccess);
		}
		
		public void SendTemplateMessage(string openid, string cardNo, IHashObject data)
		{
			base.Invoke("SendTemplateMessage", new HashObject(new string[]{"openid", "cardNo", "data"}, new object[]{openid, cardNo, data}));
		}
		
		public void SendTemplateMessageList(IList list, WebServiceSucceedEventHandler onSuccess)
		{
			// The whole IList goes as one entry keyed list, so it makes a single request rather
			// than one per message; results come only through the untyped handler.
			base.Invoke("SendTemplateMessageList", new HashObject(new string[]{"list"}, new object[]{list}), onSuccess);
		}
		
		public void SendTemplateMessageList(IList list)
		{
			base.Invoke("SendTemplateMessageList", new HashObject(new string[]{"list"}, new object[]{list}));
		}
		
		public void GetWxSendMessageData(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			base.Invoke<IList>("GetWxSendMessageData", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess);
		}
		
		public IList GetWxSendMessageData(IHashObject param)
		{
			return base.Invoke<IList>("GetWxSendMessageData", new HashObject(new string[]{"param"}, new object[]{param}));
		}
		
		public void SendWxVipBirthDay(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("SendWxVipBirthDay", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess);
		}
		
		public IHashObject SendWxVipBirthDay(IHashObject param)
		{
			return base.Invoke<IHashObject>("SendWxVipBirthDay", new HashObject(new string[]{"param"}, new object[]{param}));
		}
		
		public void GetTemplateMessage(string templateId, WebServiceSucceedEventHandler<string> onSuccess)
		{
			// The template comes back as a plain string, through the handler here or as the return
			// value of the overload below.
			base.Invoke<string>("GetTemplateMessage", new HashObject(new string[]{"templateId"}, new object[]{templateId}), onSuccess);
		}
		
		public string GetTemplateMessage(string templateId)
		{
			return base.Invoke<string>("GetTemplateMessage", new HashObject(new string[]{"templateId"}, new object[]{templateId}));
		}
	}
}
