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
        Ok,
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
        public OkButton()
        {
            this.buttonKind = ButtonKind.Ok;
        }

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
        public string ImageSource { get; set; }
    }

    public class XWMenuButton : Button
    {
        public string DropDownMenu { get; set; }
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

        public void DoExecute()
        {
            if (this.Execute != null)
            {
                this.Execute(this, EventArgs.Empty);
            }
        }
    }

    public class ItemCollection : List<object>
    {
    }

    public class MenuItem : Control
    {
        private readonly ItemCollection items = new ItemCollection();

        public string Text { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool DisableShortcut { get; set; }
        public bool BeginGroup { get; set; }

        public ItemCollection Items
        {
            get { return this.items; }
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
        private readonly ItemCollection items = new ItemCollection();

        public ItemCollection Items
        {
            get { return this.items; }
        }

        public event EventHandler<MenuItemIsVisibleChangedEventArgs> ItemIsVisibleChanged;

        /// <summary>Shows the menu at a point of the page; nothing is drawn here.</summary>
        public void PopupAt(Point point)
        {
            this.IsVisible = true;
        }

        protected void RaiseItemIsVisibleChanged(MenuItem item)
        {
            if (this.ItemIsVisibleChanged != null)
            {
                this.ItemIsVisibleChanged(this, new MenuItemIsVisibleChangedEventArgs(item));
            }
        }
    }

    public enum Shortcut
    {
        None,
        Enter,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Ctrl_A, Ctrl_B, Ctrl_C, Ctrl_D, Ctrl_E, Ctrl_F, Ctrl_G, Ctrl_H, Ctrl_I, Ctrl_J, Ctrl_K, Ctrl_L, Ctrl_M,
        Ctrl_N, Ctrl_O, Ctrl_P, Ctrl_Q, Ctrl_R, Ctrl_S, Ctrl_T, Ctrl_U, Ctrl_V, Ctrl_W, Ctrl_X, Ctrl_Y, Ctrl_Z,
        AltA, AltB, AltC, AltD, AltE, AltF, AltG, AltH, AltI, AltJ, AltK, AltL, AltM,
        AltN, AltO, AltP, AltQ, AltR, AltS, AltT, AltU, AltV, AltW, AltX, AltY, AltZ
    }
}
