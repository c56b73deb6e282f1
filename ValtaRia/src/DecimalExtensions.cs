namespace ValtaRia
{
    /// <summary>decimal? helpers of the bill-line calculations.</summary>
    public static class DecimalExtensions
    {
        /// <summary>The absolute value; no value counts as 0.</summary>
        public static decimal Abs(this decimal? value)
        {
            return System.Math.Abs(value ?? 0m);
        }
    }
}
