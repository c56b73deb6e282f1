/*
 * A text editor that accepts only digits, arithmetic operators, the decimal point and parentheses.
 * It evaluates the typed expression with ReversePolishNotation and writes back a number that is
 * clamped, shortened and rounded according to its settings. The Value setter converts input to a
 * double kept in a private field and refreshes the displayed text once the control is initialized;
 * before that, GetText formats the stored number instead. Each text change re-evaluates through
 * SetControlValue unless SettedValue is set, and an expression that cannot be evaluated restores
 * OldValue.
 */
namespace PeldaRa
{
    using Carpa.Common;
    using Carpa.Windows.Common;
    using Carpa.Windows.Controls;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class GraspExpressionTextEdit : TextEdit
    {
        private NumberRoundMode roundMode = ClientSettings.DefaultNumberRoundMode;

        public string OldValue { get; set; }

        /// <summary>
        /// Maximum total digit count used by ToMaxLenght; 0 turns the limit off.
        /// </summary>
        public int DecimalPrecision;

        public bool isEmptyReturnZero;

        /// <summary>
        /// Static, so all instances share one list; it is assigned in Initialize and read by
        /// DoKeyPress.
        /// </summary>
        private static IList<Char> validCharList;

        /// <summary>
        /// Written by the Value setter and used to build the display text; the Value getter reads
        /// base.Value rather than this field.
        /// </summary>
        private double? value;

        private string savedText;

        protected override void Initialize()
        {
            base.Initialize();
            this.RefreshText(Convert.ToDouble(this.value));
            validCharList = this.GetValidChars();
            this.DisableInputMethod();
        }

        public bool SettedValue { get; set; }
        protected override string GetText()
        {
            // Before initialization the text comes from savedText, which is formatted from the
            // stored number.
            if (!this.IsInitialized)
            {
                this.RefreshText(Convert.ToDouble(this.value));
                return this.savedText;
            }
            else
            {
                return base.GetText();
            }
        }

        public override object Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                double? convertedValue = null;
                if (value != null)
                {
                    if (value.GetType() == typeof(string))
                    {
                        string v = (string)value;

                        if (!String.IsNullOrEmpty(v))
                        {
                            convertedValue = Convert.ToDouble(v);
                        }
                    }
                    else
                    {
                        convertedValue = Convert.ToDouble(value);
                    }
                }

                this.value = convertedValue;

                if (this.IsInitialized)
                {
                    this.RefreshText(Convert.ToDouble(convertedValue));
                }
            }
        }

        public NumberRoundMode RoundMode
        {
            get { return this.roundMode; }
            set { this.roundMode = value; }
        }

        public int Digits { get; set; }

        public int DecimalScale { get; set; }

        public double? MaxValue { get; set; }

        public double? MinValue { get; set; }

        public NumberType InputType { get; set; }

        /// <summary>
        /// 负数转换为0
        /// </summary>
        public bool NegativeToZero { get; set; }

        /// <summary>
        /// 是否要审（门店走零售业务提交时需要做的验证）
        /// </summary>
        public bool IsStockCheck { get; set; }

        /// <summary>
        /// Formats the number with Digits, DecimalScale and RoundMode, keeps the result for
        /// GetText, and passes it to the base text refresh.
        /// </summary>
        private void RefreshText(double? value)
        {
            string text = this.FormatValue(value);
            this.savedText = text;
            this.RefreshText(text);
        }

        private string FormatValue(Object value)
        {
            return NumberUtils.Format(
                    value, this.Digits, this.DecimalScale, this.RoundMode);
        }

        protected override void DoChange()
        {
            // A column commit sets SettedValue, and it stays set until SetControlValue runs with
            // useColumn false, so text changes made in between are not evaluated here.
            if (!SettedValue)
            {
                this.SetControlValue(this, false,false);
            }
            base.DoChange();
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void DoKeyPress(KeyPressEventArgs e)
        {
            Boolean valid = false;
            Char keyChar = e.Char;
            // Characters below 32, and any character not in the list, are marked handled and not
            // passed to the base handler.
            if (keyChar >= 32 && validCharList.Contains(keyChar))
            {
                valid = true;
            }

            e.Handled = !valid;

            if (valid)
            {
                base.DoKeyPress(e);
            }
        }

        protected override void DoKeyDown(KeyEventArgs e)
        {
            base.DoKeyDown(e);
        }

        private IList<Char> GetValidChars()
        {
            IList<Char> list = new List<Char>();

            // Codes 48 to 57 are the ASCII digits 0 to 9.
            for (int i = 48; i < 58; i++)
            {
                list.Add(Convert.ToChar(i));
            }
            list.Add('+');
            list.Add('-');
            list.Add('*');
            list.Add('/');
            list.Add('.');
            list.Add('(');
            list.Add(')');

            return list;
        }

        /// <summary>
        /// An evaluation is rejected when it throws, when the result is infinite or NaN, or when
        /// isStockCheck is set and the input equals OldValue. A rejected or null result restores
        /// OldValue, while a good one is written through the private overload and becomes the new
        /// OldValue. The finally block records useColumn in SettedValue in every non-empty case,
        /// including after an exception, which the catch swallows.
        /// </summary>
        protected internal void SetControlValue(GraspExpressionTextEdit control,Boolean useColumn = false, Boolean isStockCheck = false)
        {
            String inputText = control.Value.ToString();

            Boolean isOverflow = false;

            Object value = null;
            
            if (!String.IsNullOrEmpty(inputText))
            {
                try
                {
                    ReversePolishNotation reversePolishNotation = new ReversePolishNotation();

                    value = reversePolishNotation.Calculate(inputText, this.MaxValue, this.MinValue);
                    if (value is double)
                    {
                        double val = (double)value;
                        if (double.Parse(val.ToString()) == double.PositiveInfinity || double.Parse(val.ToString()) == double.NegativeInfinity || double.IsNaN(val)
                            || (isStockCheck && inputText == control.OldValue))
                        {
                            isOverflow = true;
                        }
                    }
                }
                catch 
                {
                    isOverflow = true;
                }
                finally
                {
                    if (value != null && !isOverflow)
                    {
                        this.SetControlValue(control, value);
                        control.OldValue = control.Value.ToString();
                    }
                    else
                    {
                        control.Value = control.OldValue;
                    }
                    control.SettedValue = useColumn;
                }

            }
            else
            {
                if (isEmptyReturnZero)
                {
                    control.Value = 0;
                }
                else
                {
                    if (!String.IsNullOrEmpty(control.Value.ToString()))
                    {
                        control.Value = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Turns the result into "G" text (12.345 gives "12.345"), then adjusts it in this order:
        /// NegativeToZero, clamping, digit truncation, and a final rounding chosen by InputType and
        /// DecimalScale.
        /// </summary>
        private void SetControlValue(
            IEditControl control, Object value)
        {
            String text = String.Empty;

            double d = 0;
            if (this.DecimalScale > 0)
            {
                if (value == null || value == "")
                {
                    text = "";
                }
                else
                {
                    text = Convert.ToDouble(value).ToString("G");
                }
            }
            else if (this.DecimalScale == 0 && double.TryParse(value.ToString(), out d))
            {
                if (value == null || value == "")
                {
                    text = "";
                }
                else
                {
                    text = Convert.ToDouble(value).ToString("G");
                }
            }

            Double convertedValue = Convert.ToDouble(text);

            // The clamps below compare against the original number, not against this "0": with
            // MinValue 5, MaxValue 10 and an input of -3, the text ends as "5".
            if (this.NegativeToZero && convertedValue < 0.0)
            {
                text = "0";
            }

            // Clamping applies only when the minimum and maximum differ; with MinValue 0 and
            // MaxValue 100, 250 becomes "100".
            if (this.MinValue != null
                && this.MinValue != this.MaxValue
                && convertedValue < Convert.ToDouble(this.MinValue.Value))
            {
                text = this.MinValue.Value.ToString();
            }
            else if (this.MaxValue != null
                && this.MaxValue != this.MinValue
                && convertedValue > Convert.ToDouble(this.MaxValue.Value))
            {
                text = this.MaxValue.Value.ToString();
            }
            //数值根据当前模块或单据设置的数值最大长度进行截取
            text =ToMaxLenght(text);
            if (this.InputType == NumberType.Integral)
            {
                control.Value = Convert.ToDouble(text).ToString("0");
            }
            else if (this.DecimalScale == 0)
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, so 2.5
                // becomes 2 and 3.5 becomes 4.
                control.Value = Math.Round(Convert.ToDouble(text), DecimalScale);
            }
            else
            {
                // With a positive scale, the text is formatted with NumberRoundMode.Down rather
                // than the control's RoundMode.
                control.Value = NumberUtils.Format(
                    text, this.Digits,
                    this.DecimalScale, NumberRoundMode.Down);
            }
        }

        //数值根据当前模块或单据设置的数值最大长度进行截取
        public string ToMaxLenght(string newValue)
        {
            // Keeps at most DecimalPrecision - DecimalScale characters before the decimal point,
            // dropping the rightmost ones and leaving the fraction unchanged: with
            // DecimalPrecision 8 and DecimalScale 2, "1234567.89" becomes "123456.89". A leading
            // minus sign counts as one of those characters.
            if (DecimalPrecision != 0)
            {
                string[] strArr = newValue.Split('.');
                string strHin = strArr[0];

                if (strHin.Length > DecimalPrecision - DecimalScale)
                {
                    strHin = strHin.Substring(0, DecimalPrecision - DecimalScale);
                }

                if (strArr.Length > 1)
                {
                    newValue = strHin + "." + strArr[1];
                }
                else
                {
                    newValue = strHin;
                }
            }
            return newValue;
        }



    }
}
