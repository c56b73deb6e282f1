/*
 * GraspMessageBox shows modal message, confirm, ask and prompt boxes, and FormatData rounds,
 * parses and formats numbers and dates. In GraspMessageBox each short overload fills in defaults
 * and forwards to a fuller overload. The fuller overload builds a GraspMessageBoxForm or
 * PromptForm, subscribes to its Closed event so the form's Result reaches the caller's callback,
 * and only then calls ShowModal. In FormatData every numeric field kind has three helpers: a
 * Format method that rounds through XwMath.RoundTo to a precision read from DitDefInfo, a String
 * method that parses and then calls that Format method, and a ToString method that rounds and then
 * prints.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using System.Windows;

namespace ValtaRia
{
    public static class GraspMessageBox
    {
        #region 消息提示框 只有确认按钮
        // 显示提示窗体
        public static void Show(string message)
        {
            // The first four Show overloads pass the message to the form as given, without
            // UIUtils.ConvertLanguage, and subscribe no Closed handler; the title is empty and Esc
            // closing is enabled.
            Show(message, string.Empty, true);
        }
        public static void Show(string message, string title)
        {
            Show(message, title, true);
        }
        public static void Show(string message, bool escClose)
        {
            Show(message, string.Empty, escClose);
        }
        public static void Show(string message, string title, bool escClose)
        {
            // Uses icon type 0 and the Show box type; the caller gets no notice when the box
            // closes.
            GraspMessageBoxForm form = new GraspMessageBoxForm(message, MsgBoxTypeEnum.Show, 0, title, escClose);
            form.ShowModal();
        }
        /// <summary>
        /// The callback overloads all end in the private Show with no target form; when no icon
        /// type is given it is 0, and Esc closing is true unless passed in.
        /// </summary>
        public static void Show(string message, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, true, string.Empty, null, 0, onClosed);
        }
        public static void Show(string message, int icontype, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, true, string.Empty, null, icontype, onClosed);
        }
        public static void Show(string message, string title, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, true, title, null, 0, onClosed);
            
        }
        public static void Show(string message, string title, int icontype, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, true, title, null, icontype, onClosed);
            
        }
        public static void Show(string message, string title, bool escClose, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, escClose, title, null, 0, onClosed);
            
        }

        public static void Show(string message, string title, bool escClose, int icontype, MessageBoxShowClosedHandler onClosed)
        {
            Show(message, escClose, title, null, icontype, onClosed);

        }
        /// <summary>
        /// Holds the logic shared by every callback Show overload: it translates the message,
        /// builds the form, wires the callback, then shows the form.
        /// </summary>
        private static void Show(string message, bool escClose, string title, Form targetForm,int icontype, MessageBoxShowClosedHandler onClosed)
        {
            // The text is translated before the form is built, so the box shows the converted
            // message.
            message = UIUtils.ConvertLanguage(message);
            GraspMessageBoxForm form = new GraspMessageBoxForm(message, MsgBoxTypeEnum.Show, icontype, title, escClose);
            // The handler is attached before ShowModal so that a close after showing is seen; the
            // null check lets callers pass no callback.
            form.Closed += delegate
            {
                if (onClosed != null) onClosed();
            };
            form.ShowModal();
        }

        #endregion        

        #region 确定消息提示框 确认 返回OnOk
        /// <summary>
        /// 确定的消息提示框
        /// </summary>
        public static void ConfirmOk(string message, Action onOk)
        {
            // Reuses Confirm with an empty title and calls onOk only when the result is true, so
            // declining the box does nothing.
            Confirm(message, string.Empty, result =>
            {
                if (result && onOk != null)
                {
                    onOk();
                }
            });
        }

        #endregion
        
        #region 确认消息提示框 确认/取消 返回OnYes/OnNo

        public static void Confirm(string message, MessageBoxConfirmClosedHandler onClosed)
        {
            Confirm(message, string.Empty, onClosed);
        }

        public static void Confirm(string message, string title, MessageBoxConfirmClosedHandler onClosed)
        {
            // A confirm box always uses icon type 1, and it gets no Esc-close argument.
            GraspMessageBoxForm form = new GraspMessageBoxForm(message, MsgBoxTypeEnum.Confirm, 1, title);
            form.Closed += delegate
            {
                // The cast unboxes Result, so Result must hold a bool when Closed fires; a null or
                // non-bool value throws here.
                if (onClosed != null) onClosed((bool)form.Result);
            };
            form.ShowModal();
        }
        #endregion

        #region 询问消息提示框 从buttons中返回指定的项

        /// <summary>
        /// 询问的消息提示框 
        /// </summary>
        public static void Ask(string message, string[] buttons, MessageBoxAskClosedHandler onClosed)
        {
            // The short Ask overloads fix the type to Ask, the icon to 1 and, unless given, Esc
            // closing to false.
            Ask(message, string.Empty, buttons, MsgBoxTypeEnum.Ask, 1, false, onClosed);
        }

        public static void Ask(string message, string title, string[] buttons, MessageBoxAskClosedHandler onClosed)
        {
            Ask(message, title, buttons, MsgBoxTypeEnum.Ask, 1, false, onClosed);
        }

        public static void Ask(string message, string[] buttons, bool escClose, MessageBoxAskClosedHandler onClosed)
        {
            Ask(message, string.Empty, buttons, MsgBoxTypeEnum.Ask, 1, escClose, onClosed);
        }

        /// <summary>
        /// Works like Ask with an empty title, but it also relays the form's Cancel event to
        /// onEscPressed, separately from the Closed callback.
        /// </summary>
        public static void AskForLeaveWork(string message, string[] buttons, bool escClose, MessageBoxAskClosedHandler onClosed, MessageBoxAskForLeaveWorkEscHandler onEscPressed)
        {
            GraspMessageBoxForm form = new GraspMessageBoxForm(message, MsgBoxTypeEnum.Ask, 1, string.Empty, escClose, buttons);
            form.Closed += delegate
            {
                // Result must be a boxed int when Closed fires, or the cast throws.
                if (onClosed != null) onClosed((int)form.Result);
            };
            form.Cancel += delegate
            {
                if (onEscPressed != null) onEscPressed();
            };

            form.ShowModal();
        }

        /// <summary>
        /// The full Ask overload lets the caller choose the box type and icon; the chosen buttons
        /// array is handed to the form unchanged.
        /// </summary>
        public static void Ask(string message, string title, string[] buttons, MsgBoxTypeEnum type, int iconType, bool escClose, MessageBoxAskClosedHandler onClosed)
        {
            GraspMessageBoxForm form = new GraspMessageBoxForm(message, type, iconType, title, escClose, buttons);
            form.Closed += delegate
            {
                if (onClosed != null) onClosed((int)form.Result);
            };
            form.ShowModal();
        }

        #endregion

        #region 提示录入的消息提示框

        /// <summary>
        /// Forwards with required set to false; the card-reader button and character kind keep the
        /// caller's values or their defaults.
        /// </summary>
        public static void Prompt(string title, string message, string value, MessageBoxPromptClosedHandler onClosed, bool needReadCardButton = false, CharsKind charsKind = CharsKind.Default)
        {
            Prompt(title, message, value, false, onClosed, needReadCardButton, charsKind);
        }

        public static void Prompt(string title, string message, string value, bool required, MessageBoxPromptClosedHandler onClosed, bool needReadCardButton = false, CharsKind charsKind = CharsKind.Default)
        {
            // The text prompt passes false and a scale of -1 where the decimal prompt passes true
            // and the caller's decimal scale.
            PromptForm form = new PromptForm(message, value, false, -1, title, required, needReadCardButton, charsKind);
            form.Closed += delegate
            {
                // Convert.ToString turns a null Result into an empty string, so the callback never
                // receives null.
                if (onClosed != null) onClosed(Convert.ToString(form.Result));
            };
            form.ShowModal();
        }

        public static void Prompt(string title, string message, Decimal? value, int decimalScale, bool required, MessageBoxPromptClosedHandler<Decimal?> onClosed, bool needReadCardButton = false, CharsKind charsKind=CharsKind.Default)
        {
            // The nullable start value goes to the form as is; the decimal scale given here is
            // handed to the form with it.
            PromptForm form = new PromptForm(message, value, true, decimalScale, title, required, needReadCardButton, charsKind);
            form.Closed += delegate
            {
                // A null result is passed on as null, not as 0.
                if (onClosed != null) onClosed(form.Result == null ? (Decimal?)null : Convert.ToDecimal(form.Result));
            };
            form.ShowModal();
        }

        #endregion
    }
    
    /// <summary>
    /// Has only static members, so callers use it without an instance.
    /// </summary>
    public class FormatData
    {
        #region 字段类型格式化

        /// <summary>
        /// 格式化格式化保留小数
        /// </summary>
        public static decimal FormatCentRate(decimal? value)
        {
            // A missing value becomes 0, not null, so callers always get a number back.
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitcentRate);
        }

        /// <summary>
        /// string转换为数分率
        /// </summary>
        public static decimal StringToCentRate(string value, decimal defaultValue = 0)
        {
            // A null or empty string returns defaultValue unrounded, while a whitespace-only
            // string is not empty and reaches Convert.ToDecimal, which throws FormatException on
            // it or on any non-numeric text.
            if (!string.IsNullOrEmpty(value))
            {
                // Convert.ToDecimal parses with the current culture, so the decimal separator it
                // accepts depends on the machine settings.
                return FormatCentRate(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// 数分率转换为string
        /// </summary>
        public static string CentRateToString(decimal value)
        {
            // The decimal converts implicitly to decimal?, so it is never null here and is always
            // rounded before printing.
            return FormatCentRate(value).ToString();
        }

        /// <summary>
        /// 格式化折扣率
        /// </summary>
        public static decimal FormatDiscount(decimal? value)
        {
            if (!value.HasValue) return 0M;
            decimal response = XwMath.RoundTo(value, DitDefInfo.DitDiscount);
            // The cap is applied after rounding and only from above: 12.5 becomes 10, while a
            // negative value passes through unchanged.
            if (response > 10) response = 10;
            return response;
        }

        /// <summary>
        /// 格式化优惠折扣率
        /// </summary>
        public static decimal FormatDiscountPer(decimal? value)
        {
            if (!value.HasValue) return 0M;
            decimal response = XwMath.RoundTo(value, DitDefInfo.DitDiscount);
            // Uses the same DitDiscount precision as FormatDiscount but a cap of 1000, so 1500
            // becomes 1000.
            if (response > 1000) response = 1000;
            return response;
        }

        /// <summary>
        /// string转换为折扣
        /// </summary>
        public static decimal StringToDiscount(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatDiscount(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// 折扣转换为string
        /// </summary>
        public static string DiscountToString(decimal value)
        {
            return FormatDiscount(value).ToString();
        }

        /// <summary>
        /// 格式化格式化价格
        /// </summary>
        public static decimal FormatPrice(decimal? value)
        {
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitPrice);
        }

        /// <summary>
        /// string转换为value
        /// </summary>
        public static decimal StringToPrice(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatPrice(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// value转换为string
        /// </summary>
        public static string PriceToString(decimal value)
        {
            return FormatPrice(value).ToString();
        }

        /// <summary>
        /// 格式化数量
        /// </summary>
        public static decimal FormatQty(decimal? value)
        {
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitQty);
        }

        /// <summary>
        /// string转换为value
        /// </summary>
        public static decimal StringToQty(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatQty(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// decimal转换为string
        /// </summary>
        public static string QtyToString(decimal value)
        {
            return FormatQty(value).ToString();
        }

        /// <summary>
        /// 格式化格式化税率
        /// </summary>
        public static decimal FormatTax(decimal? value)
        {
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitTax);
        }

        /// <summary>
        /// string转换为value
        /// </summary>
        public static decimal StringToTax(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatTax(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// value转换为string
        /// </summary>
        public static string TaxToString(decimal value)
        {
            // Convert.ToDecimal on a decimal returns the same value, so this rounds exactly like
            // the other ToString helpers.
            return FormatTax(System.Convert.ToDecimal(value)).ToString();
        }

        /// <summary>
        /// 格式化金额
        /// </summary>
        public static decimal FormatTotal(decimal? value)
        {
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitTotal);
        }
        /// <summary>
        /// string转换为金额
        /// </summary>
        public static decimal StringToTotal(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatTotal(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }
        /// <summary>
        /// 金额转换为string
        /// </summary>
        public static string TotalToString(decimal value)
        {
            return FormatTotal(value).ToString();
        }
        /// <summary>
        /// 格式化换算率
        /// </summary>
        public static decimal FormatUnitRate(decimal? value)
        {
            if (!value.HasValue) return 0M;
            return XwMath.RoundTo(value, DitDefInfo.DitUnitRate);
        }

        public static decimal StringToUnitRate(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return FormatUnitRate(System.Convert.ToDecimal(value));
            }
            return defaultValue;
        }

        /// <summary>
        /// 换算率转换为string
        /// </summary>
        public static string UnitRateToString(decimal value)
        {
            return FormatUnitRate(value).ToString();
        }
        /// <summary>
        /// string转换为int
        /// </summary>
        public static int StringToInt32(string value, int defaultValue = 0)
        {
            // No rounding takes place: text such as "1.5" makes Convert.ToInt32 throw
            // FormatException, and only null or empty text returns defaultValue.
            if (!string.IsNullOrEmpty(value)) return System.Convert.ToInt32(value);
            return defaultValue;
        }
        /// <summary>
        /// 转换为int
        /// </summary>
        public static int ToInt32(object value, int defaultValue = 0)
        {
            // The null check runs first because calling ToString on null would throw.
            if (value == null) return defaultValue;
            if (string.IsNullOrEmpty(value.ToString())) return defaultValue;
            // For a double or decimal, Convert.ToInt32 rounds to the nearest even integer, so 2.5
            // becomes 2 and 3.5 becomes 4.
            return System.Convert.ToInt32(value);
        }
        /// <summary>
        /// string转换为decimal
        /// </summary>
        public static decimal StringToDecimal(string value, decimal defaultValue = 0)
        {
            if (!string.IsNullOrEmpty(value)) return System.Convert.ToDecimal(value);
            return defaultValue;
        }
        /// <summary>
        /// decimal转换为string
        /// </summary>
        public static string DecimalToString(decimal value)
        {
            // Going through double drops trailing zeros, so 1.50m prints as "1.5" where
            // decimal.ToString would give "1.50".
            return System.Convert.ToDouble(value).ToString();
        }

        /// <summary>
        /// 日期格式化
        /// </summary>
        public static string DateTimeToDate(DateTime dateTime)
        {
            // The time of day is dropped, and the month and day are padded to two digits.
            return dateTime.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 日期时间格式化
        /// </summary>
        public static string DateTimeToString(DateTime dateTime)
        {
            // The HH pattern is the 24-hour clock, so 13:05 prints as 13:05.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 转换为 日期
        /// </summary>
        public static string StringToDate(string value, string defaultValue = "")
        {
            // The null check must come before Trim, which would throw on null; whitespace-only
            // text returns defaultValue.
            if (value == null) return defaultValue;
            if (!string.IsNullOrEmpty(value.Trim()))
            {
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read; the result is printed back as a date only.
                return DateTimeToDate(System.Convert.ToDateTime(value.Trim()));
            }
            return defaultValue;
        }
        /// <summary>
        /// 转换为字符串
        /// </summary>
        public static string ObjToString(object value)
        {
            // Trims the text, so "  a " becomes "a" and whitespace-only text becomes empty.
            if (value != null) return value.ToString().Trim();
            return string.Empty;
        }
        /// <summary>
        /// 转换为decimal
        /// </summary>
        public static decimal ObjToDecimal(object value)
        {
            // Null and whitespace-only values both become "0" through the trimmed text and so
            // yield 0; any other text is parsed by StringToDecimal.
            return StringToDecimal(string.IsNullOrEmpty(ObjToString(value)) ? "0" : ObjToString(value));
        }
        /// <summary>
        /// 转换为int
        /// </summary>
        public static int ObjToInt32(object value, int defaultValue = 0)
        {
            // Unlike ToInt32, only null falls back to defaultValue; an empty string goes to
            // Convert.ToInt32, which throws FormatException.
            if (value != null) return System.Convert.ToInt32(value);
            return defaultValue;
        }

        /// <summary>
        /// 根据键取得数据
        /// </summary>
        public static T GetHashObject<T>(IHashObject data, string key, T defaultValue)
        {
            // Returns defaultValue when there is no data, or when the key's value read as a string
            // is null or whitespace-only; both type branches apply that same test.
            if(data==null) return defaultValue;
            if(typeof(T)!= typeof(string))
            {
                if(data.GetValue<string>(key)  == null) return defaultValue;
                if (string.IsNullOrEmpty(data.GetValue<string>(key).Trim())) return defaultValue;
            }
            if (typeof(T) == typeof(string))
            {
                if (data.GetValue<string>(key) == null) return defaultValue;
                string value = data.GetValue<string>(key, string.Empty);
                if (string.IsNullOrEmpty(value.Trim())) return defaultValue;
            }           
            // Only a non-blank value reaches the typed read, which still passes defaultValue
            // along.
            return data.GetValue<T>(key, defaultValue);
        }
        #endregion
    }
}
