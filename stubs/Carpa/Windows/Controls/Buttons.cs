// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): buttons and menus.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Carpa.Windows.Controls.Primitives;

    public enum ButtonKind
    {
        Normal,
        Cancel
    }

    public class Button : ButtonBase
    {
        protected ButtonKind buttonKind;

        public ButtonKind ButtonKind
        {
            get { return this.buttonKind; }
        }
    }

    /// <summary>Confirms the form: DoClick runs the handlers, then the form's DoOk.</summary>
    public class OkButton : Button
    {
        public bool Cancel { get; set; }

        public override void DoClick()
        {
            base.DoClick();
            if (this.Form != null && !this.Cancel)
            {
                this.Form.DoOk();
            }
        }
    }

    /// <summary>Closes the form without confirming.</summary>
    public class CancelButton : Button
    {
        public CancelButton()
        {
            this.buttonKind = ButtonKind.Cancel;
        }

        public override void DoClick()
        {
            base.DoClick();
            if (this.Form != null)
            {
                this.Form.Close();
            }
        }
    }

    public class CloseButton : CancelButton
    {
        public bool Cancel { get; set; }
    }

    public class ImageButton : Button
    {
    }

    public class XWMenuButton : Button
    {
    }

    public class XWNextLayerButton : Button
    {
    }

    public class XWPrevLayerButton : Button
    {
    }

    public class XWPrintButton : Button
    {
    }

    public class BarcodePrint : Button
    {
    }

    /// <summary>A keyboard shortcut of a form.</summary>
    public class Hotkey : Control
    {
        public Shortcut Shortcut { get; set; }
        public event EventHandler Execute;
    }

    /// <summary>Silverlight's item collection of a menu: a WPF ItemCollection, made when first used.</summary>
    internal static class MenuItems
    {
        internal static System.Windows.Controls.ItemCollection Get(ref object items)
        {
            if (items == null)
            {
                items = new System.Windows.Controls.ItemsControl().Items;
            }
            return (System.Windows.Controls.ItemCollection)items;
        }
    }

    public class MenuItem : Control
    {
        private object items;

        public string Text { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool DisableShortcut { get; set; }
        public bool BeginGroup { get; set; }

        public System.Windows.Controls.ItemCollection Items
        {
            get { return MenuItems.Get(ref this.items); }
        }

        public event EventHandler Click;

        public void DoClick()
        {
            if (this.IsEnabled && this.Click != null)
            {
                this.Click(this, EventArgs.Empty);
            }
        }
    }

    public class PopupMenu : Control
    {
        private object items;

        public System.Windows.Controls.ItemCollection Items
        {
            get { return MenuItems.Get(ref this.items); }
        }

        public event EventHandler<MenuItemIsVisibleChangedEventArgs> ItemIsVisibleChanged;

        /// <summary>Shows the menu at a point of the page; nothing is drawn here.</summary>
        public void PopupAt(Point point)
        {
            this.IsVisible = true;
        }
    }

    public enum Shortcut
    {
        None,
        Enter,
        F5,
        Ctrl_C,
        Ctrl_D,
        Ctrl_N,
        Ctrl_O,
        Ctrl_S,
        Ctrl_Y,
        AltE,
        AltF,
        AltG,
        AltL
    }
}
