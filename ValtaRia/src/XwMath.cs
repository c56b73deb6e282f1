/*
 * Static decimal helpers: rounding through NumberUtils.Round with null read as zero, absolute
 * value that keeps null, and string parsing.
 */
using System;
using Carpa.Common;
using Carpa.Collections;


namespace ValtaRia
{
    public static class XwMath
    {
        public static decimal RoundTo(decimal value,int digits)
        {
            return NumberUtils.Round(value,digits);
        }
        public static decimal RoundTo(decimal?value, int digits)
        {
            if (!value.HasValue)
                return 0;
            return NumberUtils.Round(value.Value, digits);
        }
        /// <summary>
        /// Reads the stored value with Convert.ToDecimal, rounds it, and writes the result back
        /// under the same key.
        /// </summary>
        public static void HashRoundTo(IHashObject data,string prop, int digits)
        {
            data[prop]=RoundTo(Convert.ToDecimal(data[prop]),digits);
        }
        /// <summary>
        /// 小于零时，取绝对值
        /// </summary>
        public static decimal?Abs(decimal?value)
        {
            if (!value.HasValue)
                return null;
            return Math.Abs(value.Value);
        }

        public static decimal ToDecimal(string value)
        {
            decimal result = 0;
            if (decimal.TryParse(value, out result))
                return result;
            // Input that fails to parse gives 0, the same as a parsed zero.
            return 0;
        }
    }
}
