/*
 * Converts a quantity or unit price given in some unit into its base-unit amount using the unit
 * conversion rate. Quantities are multiplied by the rate and prices divided by it, and the result
 * is rounded through FormatData. A zero rate means no conversion, and the input comes back
 * unchanged.
 */
using ValtaRia.Common;
using Carpa.Collections;
using Carpa.Windows.Controls.Extensions;
using System.Windows;
using DorneLix.Proxy;
namespace ValtaRia.Common
{
    /// <summary>
    /// 计算Runner
    /// </summary>
    public class CalcRunner
    {
        #region 计算基本单位/基本数量/基本单价
        /// <summary>
        /// 计算基本单位
        /// </summary>
        /// <param name="qty">数量</param>
        /// <param name="urate">计量单位兑换率</param>
        public static decimal CalcBaseQty(decimal qty, decimal urate)
        {
            // A zero rate returns qty as given, without rounding. Otherwise, for example, qty 3
            // with urate 12 gives 36 before FormatQty.
            if (urate == 0)
            {
                return qty;
            }
            return FormatData.FormatQty(qty * urate);
        }

        /// <summary>
        /// 计算基本单价
        /// </summary>
        /// <param name="price">单价</param>
        /// <param name="urate">计量单位兑换率</param>
        /// <returns></returns>
        public static decimal CalcBasePrice(decimal price, decimal urate)
        {
            // Besides meaning no conversion, this guard keeps the division below from dividing by
            // zero.
            if (urate == 0)
            {
                return price;
            }

            // Example: price 24 with urate 12 gives a base price of 2 before FormatPrice rounds
            // it.
            return FormatData.FormatPrice(price / urate);
        }
        #endregion

    }
}
