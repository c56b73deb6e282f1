using Carpa.Windows.Controls;
using System.Windows;

namespace PeldaRa
{
    #region AirTipCallout的附加属性。
    /// <summary>
    /// 表示图形样式的枚举值。
    /// </summary>
    public enum AirTipCalloutStyle
    {
        /// <summary>
        /// 矩形
        /// </summary>
        Rectangle = 0,
        /// <summary>
        /// 圆滑的矩形
        /// </summary>
        RoundedRectangle = 1,
        /// <summary>
        /// 圆形样式
        /// </summary>
        Oval = 2,
        /// <summary>
        /// 云形样式
        /// </summary>
        Cloud = 3
    }
    #endregion
}
