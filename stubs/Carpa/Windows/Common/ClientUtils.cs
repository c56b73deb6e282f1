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
                default:
                    number = Round(number, decimalScale);
                    break;
            }
            return number.ToString("F" + (decimalScale < 0 ? 0 : decimalScale), CultureInfo.InvariantCulture);
        }
    }
}

namespace Carpa.Common
{
    using Carpa.Net;

    public static class BrowserUtils
    {
        /// <summary>An application path ("~/dir/page") as an address on the server the client came from.</summary>
        public static string ConvertUrl(string url)
        {
            if (url != null && url.StartsWith("~/"))
            {
                return WebServiceProxy.BaseAddress.TrimEnd('/') + url.Substring(1);
            }
            return url;
        }
    }
}

namespace Carpa.Common
{
    using System.Text;

    public static partial class StringUtils
    {
        // The first GB2312 code of each initial, in pinyin order (level-1 characters are sorted by pinyin).
        private static readonly int[] pinyinStarts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string pinyinInitials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// The pinyin initials of a name, as typed to find it: a Chinese character gives its initial in capitals, other
        /// characters stay as they are; a character without a known initial is left out.
        /// </summary>
        public static string GetPinyinCode(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            Encoding gb2312 = Encoding.GetEncoding(936);
            StringBuilder code = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128)
                {
                    code.Append(c);
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length != 2)
                {
                    continue;
                }
                int value = bytes[0] * 256 + bytes[1];
                for (int i = pinyinInitials.Length - 1; i >= 0; i--)
                {
                    if (value >= pinyinStarts[i] && value < pinyinStarts[i + 1])
                    {
                        code.Append(pinyinInitials[i]);
                        break;
                    }
                }
            }
            return code.ToString();
        }
    }
}
