namespace ValtaRia
{
    /// <summary>string helpers of the client.</summary>
    public static class StringExtensions
    {
        /// <summary>True for null or "".</summary>
        public static bool Empty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
