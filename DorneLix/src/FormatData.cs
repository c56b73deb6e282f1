using System;

namespace DorneLix
{
    /// <summary>
    /// Rounds bill values to the places of the account set's formats (DitDefInfo), as the client's FormatData does
    /// with the client's copy of the formats.
    /// </summary>
    public static class FormatData
    {
        public static decimal FormatQty(decimal? value)
        {
            return XwMath.RoundTo(value, DitDefInfo.DitQty);
        }

        public static decimal FormatTotal(decimal? value)
        {
            return XwMath.RoundTo(value, DitDefInfo.DitTotal);
        }

        public static decimal FormatUnitRate(decimal? value)
        {
            return XwMath.RoundTo(value, DitDefInfo.DitUnitRate);
        }
    }

    /// <summary>
    /// Rounding of the server's bill values (a missing value counts as zero).
    /// </summary>
    public static class XwMath
    {
        public static decimal RoundTo(decimal? value, int digits)
        {
            return value.HasValue ? Math.Round(value.Value, digits < 0 ? 0 : digits, MidpointRounding.AwayFromZero) : 0M;
        }

        public static decimal? Abs(decimal? value)
        {
            return value.HasValue ? Math.Abs(value.Value) : (decimal?)null;
        }
    }
}
