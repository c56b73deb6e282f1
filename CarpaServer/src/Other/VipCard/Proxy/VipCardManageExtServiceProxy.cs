using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Other.VipCard.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（VipCardManageExtService）。
    /// </summary>
    public class VipCardManageExtServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="VipCardManageExtServiceProxy"/> 实例。
        /// </summary>
        public VipCardManageExtServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipCardManageExtService.ajax") {
        }
        /// <summary>
        /// 调用 <c>VipCardSetState</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void VipCardSetState(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            // The int result of VipCardSetState is passed to onSuccess. No failure handler is
            // passed from here.
            base.Invoke("VipCardSetState", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
		/// 调用 <c>ChangeVipCardPassword</c>。
		/// </summary>
		/// <param name="cardId"></param>
		/// <param name="onSuccess">调用成功后的事件处理程序。</param>
		public void ChangeVipCardPassword(int cardId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
            // The int cardId is sent under the key "cardId", in that exact case. The result is an
            // IHashObject.
            base.Invoke("ChangeVipCardPassword", new HashObject(new string[] { "cardId" }, new object[] { cardId }), onSuccess, null);
		}

        /// <summary>
        /// 调用 <c>ClearVipCardPasswordCheck</c>。
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void ClearVipCardPasswordCheck(int cardId, WebServiceSucceedEventHandler onSuccess) {
            // The handler is non-generic, so no typed result reaches the caller.
            base.Invoke("ClearVipCardPasswordCheck", new HashObject(new string[]{"cardId"}, new object[]{cardId}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>ClearVipCardPassWord</c>。
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void ClearVipCardPassWord(int cardId, WebServiceSucceedEventHandler onSuccess) {
            // "ClearVipCardPassWord" has a capital W and is a different operation from
            // "ClearVipCardPasswordCheck". The exact spelling must be kept.
            base.Invoke("ClearVipCardPassWord", new HashObject(new string[]{"cardId"}, new object[]{cardId}), onSuccess, null);
        }
        /// <summary>
        /// 调用 <c>IsNotSaveMenPwd</c>。
        /// </summary>
        /// <param name="menName"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void IsNotSaveMenPwd(string menName, WebServiceSucceedEventHandler onSuccess) {
            // "IsNotSaveMenPwd" uses a non-generic handler, unlike IsNotSaveMen below, which
            // yields a bool.
            base.Invoke("IsNotSaveMenPwd", new HashObject(new string[]{"menName"}, new object[]{menName}), onSuccess, null);
        }
        /// <summary>
        /// 调用 <c>IsExistInStore</c>。
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void IsExistInStore(string storeName, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The result is a bool delivered through onSuccess. This call is asynchronous only.
            base.Invoke("IsExistInStore", new HashObject(new string[]{"storeName"}, new object[]{storeName}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DelVipCardTypeInfo</c>。
        /// </summary>
        /// <param name="cardID"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DelVipCardTypeInfo(int cardID, WebServiceSucceedEventHandler onSuccess) {
            // The key "cardID" has an upper-case ID, unlike "cardId" elsewhere in this proxy. Each
            // key must match its own server parameter name.
            base.Invoke("DelVipCardTypeInfo", new HashObject(new string[]{"cardID"}, new object[]{cardID}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DelWxCard</c>。
        /// </summary>
        /// <param name="wxcardcode"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DelWxCard(string wxcardcode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // The wxcardcode string is sent under the key "wxcardcode". The result is an
            // IHashObject.
            base.Invoke("DelWxCard", new HashObject(new string[]{"wxcardcode"}, new object[]{wxcardcode}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DelWxCard</c>。
        /// </summary>
        /// <param name="wxcardcode"></param>
        public IHashObject DelWxCard(string wxcardcode) {
            // This overload returns the IHashObject directly, with the same operation name and
            // key.
            return base.Invoke<IHashObject>("DelWxCard", new HashObject(new string[]{"wxcardcode"}, new object[]{wxcardcode}));
        }

        /// <summary>
        /// 调用 <c>DelCardBingding</c>。
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="wxcardcode"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DelCardBingding(string cardid, string wxcardcode, WebServiceSucceedEventHandler<string> onSuccess) {
            // Two string keys are paired by position. "DelCardBingding" must be sent with exactly
            // this spelling to reach the server method.
            base.Invoke("DelCardBingding", new HashObject(new string[]{"cardid","wxcardcode"}, new object[]{cardid,wxcardcode}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DelCardBingding</c>。
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="wxcardcode"></param>
        public string DelCardBingding(string cardid, string wxcardcode) {
            // This overload keeps the same spelling and key order as the asynchronous version and
            // returns the string directly.
            return base.Invoke<string>("DelCardBingding", new HashObject(new string[]{"cardid","wxcardcode"}, new object[]{cardid,wxcardcode}));
        }

        /// <summary>
        /// 调用 <c>GetVipInfoPay</c>。
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void GetVipInfoPay(int cardid, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // Here the key is all lower-case "cardid" and the value is an int. This casing must
            // match the server parameter.
            base.Invoke("GetVipInfoPay", new HashObject(new string[]{"cardid"}, new object[]{cardid}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetVipInfoPay</c>。
        /// </summary>
        /// <param name="cardid"></param>
        public IHashObject GetVipInfoPay(int cardid) {
            // This overload returns the IHashObject directly.
            return base.Invoke<IHashObject>("GetVipInfoPay", new HashObject(new string[]{"cardid"}, new object[]{cardid}));
        }

        /// <summary>
        /// 调用 <c>IsNotSaveMen</c>。
        /// </summary>
        /// <param name="menName"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void IsNotSaveMen(string menName, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The bool result arrives through onSuccess. The key is "menName".
            base.Invoke("IsNotSaveMen", new HashObject(new string[]{"menName"}, new object[]{menName}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>IsNotSaveMen</c>。
		/// </summary>
		/// <param name="menName"></param>
		public bool IsNotSaveMen(string menName)
		{
            // This overload returns the bool directly, with the same operation name and key.
            return base.Invoke<bool>("IsNotSaveMen", new HashObject(new string[] { "menName" }, new object[] { menName }));
		}
    }
}
