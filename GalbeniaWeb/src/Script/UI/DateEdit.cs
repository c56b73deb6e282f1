/*
 * Server-side description of date-picking editors that hand their settings to a client script
 * type. InitScript chains to the base first, then adds the value type, the value when one has been
 * set, and the default value. DateLimitEdit and MonthEdit each add one more property, and
 * MonthEdit adds its own before the inherited ones. DateTime.MaxValue serves as the marker for "no
 * value" in Value.
 */
using System;
using Galbenia.Common;
using Galbenia.Serialization.Json;

namespace Galbenia.Web.Script.UI
{
    /// <summary>
	/// DateEdit 的摘要说明。
	/// </summary>
    public class DateEdit : ButtonEditBase
	{
		protected override string GetScriptTypeName()
        {
            return "DateEdit";
		}

        protected override void InitScript()
        {
            base.InitScript();

            AddScriptProperty("valueType", valueType, ValueType.Default);
            // Value starts at DateTime.MaxValue, so an untouched editor emits no value at all; an
            // explicitly assigned MaxValue is omitted too.
            if(value != DateTime.MaxValue) AddScriptProperty("value", value);
            AddScriptProperty("defaultValue", defaultValue);
        }

        private DateTime value = DateTime.MaxValue;
        public DateTime Value
		{
            get { return value; }
            set { this.value = value; }
		}

        private ValueType valueType = ValueType.Default;
        public ValueType ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }

        private object defaultValue;
        public object DefaultValue
        {
            get { return defaultValue; }
            // Normalizes the input to a DateTime or null. Null clears it, a DateTime is kept, and
            // a string is either one of four keywords or text to parse. Any other type throws
            // ArgumentException.
            set
            {
                object val = null;
                if (value != null)
                {
                    Type type=value.GetType();
                    if (type == typeof(string))
                    {
                        string str = (string)value;
                        if (str == "MinValue")
                        {
                            // MinValue maps to January 1 of DateUtils.DateYearMinValue rather than
                            // to DateTime.MinValue.
                            val = new DateTime(DateUtils.DateYearMinValue, 1, 1);
                        }
                        else if (str == "MaxValue")
                        {
                            val = DateTime.MaxValue;
                        }
                        else if (str == "Today")
                        {
                            // Today and Now are resolved when the property is assigned, not when
                            // the script is rendered, so the stored value stays fixed at that
                            // moment.
                            val = DateTime.Today;
                        }
                        else if (str == "Now")
                        {
                            val = DateTime.Now;
                        }
                        else
                        {
                            // Any other text goes through DateTime.Parse with the current culture;
                            // text it cannot parse throws FormatException.
                            val = DateTime.Parse(str);
                        }
                    }
                    else if (type == typeof(DateTime))
                    {
                        val = (DateTime)value;
                    }
                    else
                    {
                        throw new ArgumentException("不支持的类型 " + type.Name, "value");
                    }
                }

                defaultValue = val;
            }
        }
    }

    public class DateLimitEdit : DateEdit
    {
        protected override string GetScriptTypeName()
        {
            return "DateLimitEdit";
        }

        protected override void InitScript()
        {
            base.InitScript();

            // The string in the property named DateEdit is emitted as it stands under the key
            // dateEdit.
            AddScriptProperty("dateEdit", dateEdit);
        }

        private string dateEdit;
        public string DateEdit
        {
            get { return dateEdit; }
            set { dateEdit = value; }
        }
    }

    public class MonthEdit : DateEdit
    {
        protected override string GetScriptTypeName()
        {
            return "MonthEdit";
        }

        protected override void InitScript()
        {
            // Added before base.InitScript, so editKind is registered ahead of the inherited
            // properties.
            AddScriptProperty("editKind", editKind);

            base.InitScript();
        }

        private MonthEditKind editKind = MonthEditKind.YearMonth;
        public MonthEditKind EditKind
        {
            get { return editKind; }
            set { editKind = value; }
        }
    }
}
