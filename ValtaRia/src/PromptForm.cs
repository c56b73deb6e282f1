/*
 * Shows a modal prompt for one text or number value, which can also be filled from a card reader,
 * and reports the outcome through Result. The OK, Cancel, Enter and card handlers write into the
 * editor, and OK and Cancel record in clickName which of them ran. The Closed handler then derives
 * the final Result from the editor value and clickName. Empty input and cancellation are reported
 * with sentinel values rather than null: "false" for text, and -1000000000 or -100000 for numbers.
 */
using System;

using Carpa.Windows.Common;
using Carpa.Windows.Controls;

namespace ValtaRia
{
    internal class PromptForm : Form
    {
        public PromptForm(string message, object value, bool isNumber, int decimalScale, string title, bool required, bool needReadCardButton = false, CharsKind charsKind = CharsKind.None)
        {
            //panel
            var widget = new RootPanel();
            //显示panel
            var messagePanel = new VPanel();
            //显示消息
            var messageControl = new Label() { Text = message, WordWrap = true, Width = 350 };

            messagePanel.Items.Add(messageControl);

            TextEditBase edit;
            if (!isNumber)
            {
                edit = new TextEdit { CharsKind = charsKind, MaxLength = 50 };
            }
            else
            {
                // The precision is 10 plus the scale, so a scale of 2 gives a precision of 12.
                edit = new NumberEdit()
                {
                    //float不变，增加小数位数
                    DecimalPrecision = 10 + decimalScale,
                    DecimalScale = decimalScale,//小数值
                    ShowCalculator = false
                };
            }
            edit.Width = 350;
            // A decimal zero starts the editor empty: 0m becomes null, 5m stays 5, and non-decimal
            // values pass through unchanged.
            edit.Value = value.GetType() == typeof(decimal) && Convert.ToDecimal(value) == 0 ? null : value;
            edit.DataField = "text";
            if (required)
            {
                edit.Validate += (sender3, e3) =>
                {
                    if (string.IsNullOrEmpty(edit.Text))
                    {
                        e3.Result = false;
                        e3.Message = message;
                    }
                };
            }
            // Card-only mode is on only when the setting equals "1". When a card button is also
            // requested, it makes the editor read-only here and disables OK below.
            string isCardReadOnly = SysData.GetSysData("CardOnlyRead").ToString();
            bool CardReadOnly = string.IsNullOrEmpty(isCardReadOnly) ? false : isCardReadOnly.Equals("1") ? true : false;
            edit.IsReadOnly = needReadCardButton && CardReadOnly;
            messagePanel.Items.Add(edit);

            //ok
            String clickName = String.Empty;//保证界面右上角的过关按钮和取消按钮不会出现多次操作。
            var buttonPanel = new HPanel();
            buttonPanel.HAlign = System.Windows.HorizontalAlignment.Center;
            OkButton okButton = null;
            var cardButton = new PeldaRa.GraspButton() { Text = "读卡" };
            // Reads a card into the editor and then clicks OK. If no reader instance is created,
            // the form closes with nothing recorded in clickName, so the Closed handler reports
            // the cancel sentinel.
            cardButton.Click += (sender, e) =>
            {
                var card = CardOcx.CreateInstance();
                if (card == null)
                {
                    this.Close();
                    return;
                }
                int errorno = 0;
                edit.Text = card.ReadCard();
                if (errorno == 0)
                    okButton.DoClick();
            };
            if (needReadCardButton)
            {
                buttonPanel.Items.Add(cardButton);
                HSpacer sp1 = new HSpacer();
                buttonPanel.Items.Add(sp1);
            }
            okButton = new OkButton { Text = "确 定(O)" };
            okButton.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_O;
            okButton.IsEnabled = !needReadCardButton || !CardReadOnly;
            buttonPanel.Items.Add(okButton);

            // Commits the editor through SaveData first. An empty value is replaced by 0 or
            // "ok_null" so that the Closed handler sees a non-empty answer, and clickName marks
            // the close as confirmed.
            okButton.Click += (sender, e) =>
            {
                this.SaveData();
                if (string.IsNullOrEmpty(Convert.ToString(edit.Value)))
                {
                    if (edit is NumberEdit)
                    {
                        edit.Value = 0;
                    }
                    else
                    {
                        edit.Value = "ok_null";
                    }
                }
                else
                {
                    this.Result = edit.Value;
                }
                clickName = "ok";
            };

            edit.IsTabOnEnter = false;//解决回车不触发OKBUTTON的Click事件。因此处了禁止回车tab，故需另外处理。
            edit.EnterPress += (sender2, e2) =>
                {
                    // Cancelling the Enter press and deferring the click with BeginInvoke lets the
                    // key event finish before OK runs.
                    e2.Cancel = true;
                    this.Dispatcher.BeginInvoke(() =>
                        {
                            okButton.DoClick();
                        });
                };
            edit.LostFocus += (sender3, e3) =>
                {
                    if (isNumber && edit.Value == null)
                    {
                        edit.Value = 0;
                    }
                };

            if (!required)
            {
                var spacer = new HSpacer();
                buttonPanel.Items.Add(spacer);

                var cancelButton = new CancelButton();
                cancelButton.Text = "取 消(C)";
                cancelButton.Shortcut = Carpa.Windows.Controls.Shortcut.Ctrl_C;
                buttonPanel.Items.Add(cancelButton);

                // Cancel writes the sentinel into the editor itself, because the Closed handler
                // builds Result from edit.Value.
                cancelButton.Click += (sender, e) =>
                {
                    if (isNumber)
                    {
                        edit.Value = -1000000000;
                    }
                    else
                    {
                        edit.Value = "false";
                    }
                    clickName = "cancel";
                };
            }
            else
            {
                // A required prompt has neither a Cancel button nor a title-bar close button.
                this.ShowCloseButton = false;
            }
            widget.Items.Add(messagePanel);
            widget.Items.Add(buttonPanel);

            // Runs last and overwrites any Result set by OK. Numbers report the editor value, or
            // -100000 when it is empty, and text reports the value, or "false" when it is empty.
            // If neither OK nor Cancel ran, the cancel sentinel wins, for example -1000000000 for
            // a number prompt.
            this.Closed += (sender, e) =>
                {
                    if (isNumber)
                    {
                        if (CustomString.Empty(Convert.ToString(edit.Value)))
                        {
                            this.Result = CustomString.Empty(Convert.ToString(edit.Value)) ? -100000m : (object)edit.Value;
                        }
                        else
                        {
                            this.Result = edit.Value;
                        }
                    }
                    else
                    {
                        this.Result = CustomString.Empty(Convert.ToString(edit.Value)) ? "false" : (object)edit.Value;
                    }
                    if (string.IsNullOrEmpty(clickName))
                    {
                        if (isNumber)
                        {
                            this.Result = -1000000000;
                        }
                        else
                        {
                            this.Result = "false";
                        }
                    }
                };
            this.Content = widget;

            this.Title = string.IsNullOrEmpty(title) ? "系统消息" : title;
        }

        internal object Result
        {
            get;
            private set;
        }
    }
}
