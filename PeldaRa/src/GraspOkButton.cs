/*
 * An OK button that belongs to a named group and sizes itself like the cancel button.
 */
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 确定按钮
    /// </summary>
    public class GraspOkButton : OkButton, IGraspControl
    {
        #region IButtonGroup 成员

        /// <summary>
        /// 组名称。
        /// </summary>
        public string GroupName { get; set; }

        #endregion

        public override void OnApplyTemplate()
        {
            int length = Carpa.Common.StringUtils.GetByteLength(this.Text);
            // If the text has a byte length under 9, such as 8, and Width is NaN, Width becomes
            // 65.
            if (length < 9 && double.IsNaN(Width))
            {
                Width = 65;
            }
            base.OnApplyTemplate();
        }
    }
}
