/*
 * Keeps one hint string and, on each row mouse-enter event wired to SetMessageTip, sets it as the
 * event's hint.
 */
using Carpa.Windows.Controls;

namespace ValtaRia
{
    /// <summary>
    /// SetTip类，用于显示气泡框
    /// </summary>
    public class SetTip
    {
        private string hint = string.Empty;
        public SetTip(string hint)
        {
            this.hint = hint;
        }

        public void SetMessageTip(object sender, DataGridRowMouseEnterEventArgs e)
        {
            e.Hint = hint;
        }
    }
}
