// Stand-in for the Silverlight UI framework Carpa.Windows.Controls.Primitives (not in the tree).
namespace Carpa.Windows.Controls.Primitives
{
    using System;

    public class ButtonBase : Control
    {
        public string Text { get; set; }
        public Shortcut Shortcut { get; set; }

        /// <summary>The action (page action or report action) the button runs.</summary>
        public object Action { get; set; }

        public event EventHandler Click;

        /// <summary>Clicks the button: runs its Click handlers when it is enabled.</summary>
        public virtual void DoClick()
        {
            if (this.IsEnabled && this.Click != null)
            {
                this.Click(this, EventArgs.Empty);
            }
        }
    }

    public enum ConditionType
    {
        None,
        Equal,
        GreaterEqual,
        LessEqual,
        Contains,
        IsEmpty
    }
}
