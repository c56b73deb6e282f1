// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): event arguments and enums.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using Carpa.Collections;

    public class EnterPressEventArgs : CancelEventArgs
    {
    }

    public class ValidateEventArgs : EventArgs
    {
        public ValidateEventArgs()
        {
            this.Result = true;
        }

        public bool Result { get; set; }
        public string Message { get; set; }
    }

    public class KeyPressEventArgs : EventArgs
    {
        public KeyPressEventArgs(char c)
        {
            this.Char = c;
        }

        public char Char { get; private set; }
        public bool Handled { get; set; }
    }

    public class SelectorSelectedEventArgs : EventArgs
    {
        public SelectorSelectedEventArgs(IHashObject data)
        {
            this.Data = data;
            this.FocusNext = true;
        }

        public IHashObject Data { get; private set; }
        public bool FocusNext { get; set; }
    }

    public class XWGridPopopMenuEventArgs : EventArgs
    {
        public XWGridPopopMenuEventArgs(PopupMenu menu)
        {
            this.PopupMenu = menu;
        }

        public PopupMenu PopupMenu { get; private set; }
    }

    public class MenuItemIsVisibleChangedEventArgs : EventArgs
    {
        public MenuItemIsVisibleChangedEventArgs(MenuItem item)
        {
            this.MenuItem = item;
        }

        public MenuItem MenuItem { get; private set; }
    }

    public class TreeNodeToggleExpandedEventArgs : EventArgs
    {
        public TreeNodeToggleExpandedEventArgs(TreeNode node)
        {
            this.Node = node;
        }

        public TreeNode Node { get; private set; }
    }

    public class AfterTreeNodeToggleExpandedEventArgs : TreeNodeToggleExpandedEventArgs
    {
        public AfterTreeNodeToggleExpandedEventArgs(TreeNode node)
            : base(node)
        {
        }
    }

    public class DataGridRowToggleExpandedEventArgs : EventArgs
    {
        public Column Column { get; set; }
        public bool NewValue { get; set; }
        public IHashObject RowData { get; set; }
        public int RowIndex { get; set; }
    }

    public class DataGridRowRenderingEventArgs : EventArgs
    {
        public IHashObject RowData { get; set; }
        public int RowIndex { get; set; }

        /// <summary>The row's text colour by name ("red"); null keeps the grid's.</summary>
        public string TextColor { get; set; }
    }

    public class DataGridRowKeyDownEventArgs : EventArgs
    {
        public int RowIndex { get; set; }
        public bool Handled { get; set; }
    }

    public class DataGridRowMouseEnterEventArgs : EventArgs
    {
        public IHashObject RowData { get; set; }
        public string Hint { get; set; }
    }

    public class DataGridContextMenuEventArgs : EventArgs
    {
        public Point Location { get; set; }
    }

    public class ColumnGetDisplayTextEventArgs : EventArgs
    {
        public ColumnGetDisplayTextEventArgs(object value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        public object Value { get; private set; }
        public string Text { get; set; }
    }

    public class ColumnGetCellValueEventArgs : EventArgs
    {
        public IHashObject RowData { get; set; }
        public object Value { get; set; }
    }

    public class ColumnChangeEventArgs : EventArgs
    {
        public ColumnChangeEventArgs(Column column, object value)
        {
            this.Column = column;
            this.Value = value;
        }

        public Column Column { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>The rows a report prints in its detail part, and the fields printed beside the grid's columns.</summary>
    public class ReportInitDetailListEventArgs : EventArgs
    {
        private readonly HashObjectList detailFields = new HashObjectList();

        public IHashObjectList List { get; set; }

        public void AddDetailField(string caption, string field, bool visible)
        {
            this.detailFields.Add(new HashObject(new object[] { "caption", caption, "field", field, "visible", visible }));
        }
    }

    public enum CharsKind
    {
        Default,
        None,
        ChnEngNum
    }

    public enum NumberType
    {
        FloatPoint,
        Fixed,
        Integer,
        Integral,
        Price
    }

    public enum NumberRoundMode
    {
        Round,
        Down
    }

    public enum XWNumberFormat
    {
        FloatPoint
    }

    /// <summary>What a date editor's value holds.</summary>
    public enum ValueType
    {
        Date,
        DateTime
    }

}
