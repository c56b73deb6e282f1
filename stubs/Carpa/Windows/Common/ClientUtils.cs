// Stand-in for the client framework's Carpa.Common helpers that the client parts call (the Carpa framework is not in
// the tree). StringUtils and NumberUtils are partial: other members stand in the server-side files.
namespace Carpa.Common
{
    using System;
    using System.Globalization;
    using System.Text;
    using Carpa.Windows.Controls;

    public static partial class StringUtils
    {
        /// <summary>The length in bytes as the client counts it: a character above 128 counts 2.</summary>
        public static int GetByteLength(string s)
        {
            if (s == null)
            {
                return 0;
            }
            int length = 0;
            foreach (char c in s)
            {
                length += c > 128 ? 2 : 1;
            }
            return length;
        }
    }

    public static partial class NumberUtils
    {
        /// <summary>Rounds half away from zero to the decimal places given.</summary>
        public static decimal Round(decimal value, int decimals)
        {
            return Math.Round(value, decimals < 0 ? 0 : decimals, MidpointRounding.AwayFromZero);
        }

        public static bool IsDecimal(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>
        /// The value as text with the decimal places given, rounded by the mode given ("" for no value).
        /// </summary>
        public static string Format(object value, int digits, int decimalScale, NumberRoundMode mode)
        {
            if (value == null || Convert.ToString(value, CultureInfo.InvariantCulture).Length == 0)
            {
                return string.Empty;
            }
            decimal number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            decimal factor = 1m;
            for (int i = 0; i < decimalScale; i++)
            {
                factor *= 10m;
            }
            switch (mode)
            {
                case NumberRoundMode.Down:
                    number = decimal.Truncate(number * factor) / factor;
                    break;
                case NumberRoundMode.Up:
                    number = (number < 0 ? decimal.Floor(number * factor) : decimal.Ceiling(number * factor)) / factor;
                    break;
                default:
                    number = Round(number, decimalScale);
                    break;
            }
            return number.ToString("F" + (decimalScale < 0 ? 0 : decimalScale), CultureInfo.InvariantCulture);
        }
    }
}
