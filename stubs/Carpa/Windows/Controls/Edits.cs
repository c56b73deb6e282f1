// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): editors and labels.
// Plain objects, no drawing: an editor keeps its text and value, and raises the events the project hooks.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Carpa.Collections;
    using Carpa.Windows.Common;

    public interface IEditControl : IControl
    {
        object Value { get; set; }
    }

    public interface ITextEditControl : IEditControl
    {
        string Text { get; set; }
        bool IsReadOnly { get; set; }
    }

    /// <summary>The text box inside an editor: its text and caret.</summary>
    public class EditTextBox
    {
        private string text = string.Empty;

        public string Text
        {
            get { return this.text; }
            set { this.text = value ?? string.Empty; }
        }

        public int SelectionStart { get; set; }
    }

    public class LabelBase : Control
    {
        public string Label { get; set; }
        public string ReportField { get; set; }
    }

    public class EditBase : LabelBase, IEditControl
    {
        private object value;

        public string DataField { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsTabOnEnter { get; set; }

        public event EventHandler<EnterPressEventArgs> EnterPress;
        public event EventHandler<ValidateEventArgs> Validate;
        public event EventHandler Change;

        public virtual object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
            }
        }

        /// <summary>The value as text.</summary>
        public virtual string Text
        {
            get { return this.Value == null ? string.Empty : Convert.ToString(this.Value); }
            set { this.Value = value; }
        }

        /// <summary>Called when the user has changed the value.</summary>
        protected virtual void DoChange()
        {
            if (this.Change != null)
            {
                this.Change(this, EventArgs.Empty);
            }
        }

        /// <summary>Runs the Validate handlers; a failure they report stops the job with its message.</summary>
        public void DoValidate()
        {
            ValidateEventArgs e = new ValidateEventArgs();
            if (this.Validate != null)
            {
                this.Validate(this, e);
            }
            UIUtils.CheckError(!e.Result, e.Message);
        }

        protected virtual void DoKeyPress(KeyPressEventArgs e)
        {
        }

        public void Select(int start, int length)
        {
        }
    }

    public class TextEditBase : EditBase, ITextEditControl
    {
        protected EditTextBox textBox = new EditTextBox();

        public int MaxLength { get; set; }
        public int MaxByteLength { get; set; }
        public string FilterChars { get; set; }
        public CharsKind CharsKind { get; set; }

        public event EventHandler TextChanged;

        public override string Text
        {
            get { return this.GetText(); }
            set
            {
                this.RefreshText(value);
                this.DoTextChanged();
            }
        }

        public override object Value
        {
            get { return this.Text; }
            set { this.Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        protected virtual string GetText()
        {
            return this.textBox.Text;
        }

        protected void RefreshText(string text)
        {
            this.textBox.Text = text;
        }

        protected virtual void DoTextChanged()
        {
            if (this.TextChanged != null)
            {
                this.TextChanged(this, EventArgs.Empty);
            }
        }

        protected virtual void DoDoubleClick()
        {
        }

        public void DisableInputMethod()
        {
        }
    }

    public class TextEdit : TextEditBase
    {
    }

    public class MemoEdit : TextEditBase
    {
    }

    public class PasswordEdit : TextEditBase
    {
    }

    public class ButtonEdit : TextEditBase
    {
    }

    public class NumberEdit : TextEditBase
    {
        private object number;

        public int DecimalPrecision { get; set; }
        public int DecimalScale { get; set; }
        public decimal? MaxValue { get; set; }
        public decimal? MinValue { get; set; }
        public bool ShowCalculator { get; set; }
        public NumberType NumberType { get; set; }

        public override object Value
        {
            get { return this.number; }
            set
            {
                this.number = value == null || (value is string && ((string)value).Length == 0) ? null : (object)Convert.ToDecimal(value);
                this.RefreshText(this.number == null ? string.Empty : Convert.ToString(this.number));
            }
        }

        public decimal? Decimal
        {
            get { return (decimal?)this.number; }
        }
    }

    public class SpinEdit : NumberEdit
    {
    }

    public class DateEdit : TextEditBase
    {
        private DateTime? date;

        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public ValueType ValueType { get; set; }

        public override object Value
        {
            get { return this.date; }
            set
            {
                this.date = value == null || (value is string && ((string)value).Length == 0) ? (DateTime?)null : Convert.ToDateTime(value);
                this.RefreshText(this.date == null ? string.Empty : this.date.Value.ToString("yyyy-MM-dd"));
            }
        }

        public DateTime Date
        {
            get { return this.date ?? DateTime.MinValue; }
        }
    }

    public class TimeEdit : TextEditBase
    {
    }

    public class ListItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return this.Text;
        }
    }

    public class DropDownEdit : EditBase
    {
        private readonly List<ListItem> items = new List<ListItem>();
        private int selectedIndex = -1;

        public IList<ListItem> Items
        {
            get { return this.items; }
        }

        public int ItemCount
        {
            get { return this.items.Count; }
        }

        public object DataSource { get; set; }

        public int SelectedIndex
        {
            get { return this.selectedIndex; }
            set { this.selectedIndex = value; }
        }

        private ListItem SelectedListItem
        {
            get { return this.selectedIndex >= 0 && this.selectedIndex < this.items.Count ? this.items[this.selectedIndex] : null; }
        }

        /// <summary>The selected entry: its row of the data source, else its text and value ("text", "value").</summary>
        public IHashObject SelectedItem
        {
            get
            {
                IList rows = this.DataSource as IList;
                if (rows != null && this.selectedIndex >= 0 && this.selectedIndex < rows.Count)
                {
                    return rows[this.selectedIndex] as IHashObject;
                }
                ListItem item = this.SelectedListItem;
                return item == null ? null : new HashObject(new object[] { "text", item.Text, "value", item.Value });
            }
        }

        public override string Text
        {
            get { return this.SelectedListItem == null ? string.Empty : this.SelectedListItem.Text; }
        }

        public override object Value
        {
            get { return this.SelectedListItem == null ? null : this.SelectedListItem.Value; }
            set
            {
                this.selectedIndex = -1;
                for (int i = 0; i < this.items.Count; i++)
                {
                    if (object.Equals(Convert.ToString(this.items[i].Value), Convert.ToString(value)))
                    {
                        this.selectedIndex = i;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>The selector page an XW selector opens.</summary>
    public class SelectorInfo
    {
        public string DefaultSelectorPage { get; set; }
    }

    public class SelectorEdit : TextEditBase
    {
        private readonly SelectorInfo selector = new SelectorInfo();

        public string TypeName { get; set; }
        public string DisplayField { get; set; }
        public bool IsEnterPressed { get; protected set; }

        /// <summary>Raised with the selector's form as sender, before it pops up.</summary>
        public event EventHandler BeforePopup;

        public SelectorInfo Selector
        {
            get { return this.selector; }
        }

        public void DoRendering()
        {
        }

        protected virtual void DoSelectorSelected(SelectorSelectedEventArgs e)
        {
        }
    }

    public class XWSelectorEdit : SelectorEdit
    {
    }

    public abstract class XWDynamicEdit : LabelBase
    {
        public string DataField { get; set; }
        public string DisplayField { get; set; }
        public string TypeName { get; set; }
        public int DecimalScale { get; set; }
        public int MaxByteLength { get; set; }

        protected abstract EditBase GetEditInstance();
    }

    public class CheckBox : EditBase
    {
        public bool IsChecked { get; set; }

        /// <summary>The caption beside the box.</summary>
        public new string Text { get; set; }
    }

    public class RadioButton : CheckBox
    {
    }

    public class RadioButtonList : EditBase
    {
        private readonly List<ListItem> items = new List<ListItem>();

        public IList<ListItem> Items
        {
            get { return this.items; }
        }

        public int SelectedIndex { get; set; }

        public override object Value
        {
            get { return this.SelectedIndex >= 0 && this.SelectedIndex < this.items.Count ? this.items[this.SelectedIndex].Value : null; }
            set
            {
                this.SelectedIndex = -1;
                for (int i = 0; i < this.items.Count; i++)
                {
                    if (Convert.ToString(this.items[i].Value) == Convert.ToString(value))
                    {
                        this.SelectedIndex = i;
                    }
                }
            }
        }
    }

    public class HiddenField : EditBase
    {
    }

    public class Label : LabelBase
    {
        public string Text { get; set; }
        public bool WordWrap { get; set; }
    }

    public class TextLabel : LabelBase
    {
        public string Text { get; set; }
        public int LabelAlignLength { get; set; }
    }

    public class Image : Control
    {
    }
}
