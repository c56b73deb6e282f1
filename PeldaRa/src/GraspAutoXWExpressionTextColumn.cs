/*
 * Shows an empty cell instead of zero when DisplayEmptyForZero is set, and otherwise takes its
 * text from the base column.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Metadata;

namespace PeldaRa
{
    /// <summary>
    /// 具有自动值为0时显示为空的XWExpressionTextColumn控件。
    /// </summary>
    public class GraspAutoXWExpressionTextColumn : XWExpressionTextColumn
    {
        /// <summary>
        /// 具有自动值为0时显示为空的XWExpressionTextColumn控件。
        /// </summary>
        public bool DisplayEmptyForZero { get; set; }

        protected override string DoGetDisplayText(object value)
        {
            if (DisplayEmptyForZero)
            {
                if (value == null)
                {
                    return string.Empty;
                }
                // Only the string form is compared, so a value printing exactly "0" is blanked; a
                // value printing as "0.00" is still shown.
                if (value.ToString() == "0")
                {
                    return string.Empty;
                }
            }
            return base.DoGetDisplayText(value);
        }
    }
}
