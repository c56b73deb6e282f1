namespace DorneLix.Common
{
    /// <summary>
    /// The version the system shows.
    /// </summary>
    public static class HHVer
    {
        public static string Ver
        {
            get { return SystemDefine.SystemDeition; }
        }
    }
}
