/*
 * A cancel button that belongs to a named group and gets a width of 65 when its text is short and
 * Width is NaN. While it takes focus, it reports itself as a normal button.
 */
using Carpa.Windows.Controls;
using System.Windows;

namespace PeldaRa
{
    /// <summary>
    /// 取消按钮。
    /// </summary>
    public class GraspCancelButton : CancelButton, IGraspControl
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
            // For example, text with a byte length of 8 sets Width to 65, while a byte length of 9
            // leaves it unchanged.
            if (length < 9 && double.IsNaN(Width))
            {
                Width = 65;
            }
            base.OnApplyTemplate();
        }

        /// <summary>
        /// 处理获取焦点事件。
        /// </summary>
        /// <param name="e">输出事件参数。</param>
        protected override void DoGotFocus(RoutedEventArgs e)
        {
            // The base focus handling runs while the kind reads Normal, and afterwards the kind is
            // set to Cancel.
            buttonKind = ButtonKind.Normal;
            base.DoGotFocus(e);
            buttonKind = ButtonKind.Cancel;
        }
    }
}
