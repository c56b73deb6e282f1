/*
 * Gives callers typed access to one remote call, the balance lookup by card number, in two forms.
 * One hands the decimal result to a callback, the other returns it to the caller, and both send
 * the same method name string.
 */
using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Bill.RetailBill.Proxy
{
    /// <summary>
    /// 礼宾员代理服务
    /// </summary>
    public class LeoGainServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LeoGainServiceProxy() 
            : base("CarpaServer/CarpaServer.Bill.RetailBill.LeoGainService.ajax")
        {
        }

        #region 成员函数
        /// <summary>
        /// 根据会员卡编号得到预存余额
        /// </summary>
        /// <param name="cardID"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetVipCardCurSave(int cardID, WebServiceSucceedEventHandler<decimal> onSuccess)
        {
            // The int card number is boxed into the argument map under "cardID", and the result
            // arrives in onSuccess already typed as decimal.
            this.Invoke<decimal>("GetVipCardCurSave", new HashObject("cardID", cardID), onSuccess);
        }

        /// <summary>
        /// 根据会员卡编号得到预存余额
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public decimal GetVipCardCurSave(int cardID)
        {
            return this.Invoke<decimal>("GetVipCardCurSave", new HashObject("cardID", cardID));
        }
        #endregion
    }
}
