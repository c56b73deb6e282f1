/*
 * Time editor whose text is never empty. With no text box it reports "00:00:00". With an empty box
 * it falls back to the value recorded at the last focus, or to "00:00:00" when nothing was
 * recorded.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Input;
using System.Windows;
using System.Windows.Controls;

namespace PeldaRa
{
    public class GraspTimeEdit : TimeEdit, IGraspControl
    {
        protected override string GetText()
        {
            if (this.textBox == null)
                return "00:00:00";
            else
            {
                if (string.IsNullOrEmpty(this.textBox.Text))
                {
                    if (!string.IsNullOrEmpty(oldValue))
                        return oldValue;
                    return "00:00:00";
                }
                else 
                    return base.GetText();
            }
        }
        private string oldValue;
        protected override void DoGotFocus(RoutedEventArgs e)
        {
            base.DoGotFocus(e);
            // Each time focus arrives, the current value is stored as a string for GetText to fall
            // back on when the box is cleared.
            if (this.oldValue == this.Value.ToString())
                return;
            this.oldValue = this.Value.ToString();
        }

        #region IGraspControl 成员
        public string GroupName { get; set; }
        #endregion
    }
}
