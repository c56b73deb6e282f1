/*
 * Numeric text editor that turns its server-side settings into client script properties. Sentinels
 * mark unset values: decimal.MaxValue for Value and MaxValue, decimal.MinValue for MinValue, and
 * -1 for the scale, which makes the DecimalScale getter fall back to Settings. InitScript emits
 * only values that differ from these sentinels. For positive-integer editors it also derives
 * precision and scale from the upper bound.
 */
using System;
using Galbenia.Web.Script;

namespace Galbenia.Web.Script.UI
{
	/// <summary>
	/// NumberEdit 的摘要说明。
	/// </summary>
    public class NumberEdit : TextEdit
	{
        public NumberEdit()
        {
            value = decimal.MaxValue;
            // -1 means unset. 0 is a real scale, so the DecimalScale getter falls back to
            // Settings.DecimalScale only for negative values.
            decimalScale = -1;
            minValue = decimal.MinValue;
            maxValue = decimal.MaxValue;
            showCalculator = Settings.NumberEditDefaultShowCalculator;
        }

		protected override string GetScriptTypeName()
		{
			return "NumberEdit";
		}

        protected override void InitScript()
        {
            base.InitScript();

            AddScriptProperty("numberType", numberType, NumberType.Float);
            AddScriptProperty("decimalDigits", decimalDigits, 0);
            AddScriptProperty("replaceText", replaceText);

            if (value != decimal.MaxValue) AddScriptProperty("value", value);

            // For a positive-integer editor with an upper bound, precision is the character count
            // of the rounded bound: MaxValue 999.6 rounds to 1000, giving DecimalPrecision 4 and
            // DecimalScale 0. Each run of InitScript overwrites both fields and the stored
            // maxValue.
            if (maxValue != decimal.MaxValue && numberType == NumberType.PositiveInt)
            {
                maxValue = Math.Round(maxValue);

                DecimalPrecision = maxValue.ToString().Length;
                DecimalScale = 0;
            }

            int precision = DecimalPrecision;
            // Precision and scale are emitted only when positive, so a scale of 0 is never sent.
            // The check that precision covers scale runs only then: 5 and 2 pass, 2 and 5 throw.
            if (precision > 0)
            {
                AddScriptProperty("decimalPrecision", precision, 0);

                int scale = DecimalScale;
                if (scale > 0)
                {
                    if (precision < scale)
                    {
                        throw new InvalidOperationException("DecimalPrecision 应大于 DecimalScale");
                    }
                    AddScriptProperty("decimalScale", scale, 0);
                }
            }

            if (minValue != decimal.MinValue) AddScriptProperty("minValue", minValue);
            if (maxValue != decimal.MaxValue) AddScriptProperty("maxValue", maxValue);

            AddScriptProperty("showCalculator", showCalculator, Settings.NumberEditDefaultShowCalculator);
        }

        private NumberType numberType;
        public NumberType NumberType
        {
            get { return numberType; }
            set { numberType = value; }
        }

        private decimal value;
        public decimal Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private int decimalDigits;
        public int DecimalDigits
        {
            get { return decimalDigits; }
            set { decimalDigits = value; }
        }

        private int decimalPrecision;
        public int DecimalPrecision
        {
            // Zero or negative falls back to Settings.DecimalPrecision.
            get { return decimalPrecision > 0 ? decimalPrecision : Settings.DecimalPrecision; }
            set { decimalPrecision = value; }
        }

        private int decimalScale;
        public int DecimalScale
        {
            get { return decimalScale >= 0 ? decimalScale : Settings.DecimalScale; }
            set { decimalScale = value; }
        }

        private decimal minValue;
        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        private decimal maxValue;
        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        private bool showCalculator;
        public bool ShowCalculator
        {
            get { return showCalculator; }
            set { showCalculator = value; }
        }

        private string replaceText;
        public string ReplaceText
        {
            get { return replaceText; }
            set { replaceText = value; }
        }
    }
}
