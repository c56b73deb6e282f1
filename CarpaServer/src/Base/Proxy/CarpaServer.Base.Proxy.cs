/*
 * Wraps the DDCallBoardService ajax endpoint so client code can call its operations by method
 * rather than by string. Each operation has a callback overload and a direct overload, both built
 * on base.Invoke with arguments gathered into a HashObject under fixed key strings. Four
 * operations, bf1, bf2, SaveDDMessageRecord and SendMessage, use the non-generic Invoke and a
 * plain WebServiceSucceedEventHandler, so their direct forms return nothing to the caller. The
 * remaining operations name their result type through the generic Invoke.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;
using System.Collections;

namespace CarpaServer.Base.Proxy
{
    /// <summary>
    /// 信息发布的代理
    /// </summary>
    public class DDCallBoardServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the DDCallBoardServiceProxy class.
		/// </summary>
		public DDCallBoardServiceProxy() : base("CarpaServer/CarpaServer.Base.DDCallBoardService.ajax")
		{}


        public void bf1(WebServiceSucceedEventHandler onSuccess)
        {
            // bf1 sends an empty HashObject, so the call carries no arguments.
            base.Invoke("bf1", new HashObject(), onSuccess, null);
        }
        public void bf1()
        {
            // Direct form of bf1; no value is returned to the caller.
            base.Invoke("bf1", new HashObject());
        }
        public void bf2(WebServiceSucceedEventHandler onSuccess)
        {
            // Same empty payload as bf1, aimed at the bf2 operation.
            base.Invoke("bf2", new HashObject(), onSuccess, null);
        }
        public void bf2()
        {
            base.Invoke("bf2", new HashObject());
        }

/// <summary>
        /// 获取短信的范围
        /// </summary>
        public void GetDDEtype(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // No arguments are needed, and the IList reply goes to onSuccess.
            base.Invoke<IList>("GetDDEtype", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 获取短信的范围
        /// </summary>
        public IList GetDDEtype()
        {
            return base.Invoke<IList>("GetDDEtype", new HashObject());
        }

		/// <summary>
        /// 保存已发布的短信记录
        /// </summary>
        public void SaveDDMessageRecord( IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            // The record travels under the key "obj". The handler is the non-generic kind, so no
            // typed result is delivered.
            base.Invoke("SaveDDMessageRecord",new HashObject(new String[]{"obj"}, new Object[]{ obj}), onSuccess, null );
        }

        public void SaveDDMessageRecord( IHashObject obj)
        {
            base.Invoke("SaveDDMessageRecord",new HashObject(new String[]{"obj"}, new Object[]{ obj}));
        }
		/// <summary>
        /// 获取信息id
        /// </summary>
        public void GetDDMessageID(WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int id comes from the service; this proxy neither caches nor generates it.
            base.Invoke<int>("GetDDMessageID", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 获取信息id
        /// </summary>
        public int GetDDMessageID()
        {
            return base.Invoke<int>("GetDDMessageID", new HashObject());
        }

		/// <summary>
        /// 短信发布通知
        /// </summary>
        public void SendMessage( String tel, String message, String id, String dbname, WebServiceSucceedEventHandler onSuccess)
        {
            // All four values, including id, are sent as strings under tel, message, id and
            // dbname. Their order in the two arrays must match.
            base.Invoke("SendMessage",new HashObject(new String[]{ "tel", "message", "id", "dbname" }, new Object[]{ tel, message, id, dbname}), onSuccess, null );
        }

        public void SendMessage( String tel, String message, String id, String dbname)
        {
            base.Invoke("SendMessage",new HashObject(new String[]{ "tel", "message", "id", "dbname" }, new Object[]{ tel, message, id, dbname}));
        }

		/// <summary>
        /// 短信服务
        /// </summary>
        public void DDSendMessage( IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The single parameter object goes under "param" rather than "obj", and the reply is
            // an IList.
            base.Invoke<IList>("DDSendMessage",new HashObject(new String[]{"param"}, new Object[]{ param}), onSuccess, null );
        }

        public IList DDSendMessage( IHashObject param)
        {
            return base.Invoke<IList>("DDSendMessage",new HashObject(new String[]{"param"}, new Object[]{ param}));
        }
		/// <summary>
        /// 会员生日发送短信
        /// </summary>
        public void SendDDVipBirthDay( IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Also keyed "param", but the reply is an IHashObject.
            base.Invoke<IHashObject>("SendDDVipBirthDay",new HashObject(new String[]{"param"}, new Object[]{ param}), onSuccess, null );
        }

        public IHashObject SendDDVipBirthDay( IHashObject param)
        {
            return base.Invoke<IHashObject>("SendDDVipBirthDay",new HashObject(new String[]{"param"}, new Object[]{ param}));
        }
    }

} // namespace CarpaServer.Base.Proxy
