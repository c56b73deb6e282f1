namespace BelroVia.Input
{
    /// <summary>
    /// How much data a filter keeps. NoData (0) is the default value, so an unset filter returns
    /// nothing.
    /// </summary>
    public enum InputDataMode
    {
        /// <summary>
        /// 无数据
        /// </summary>
        NoData = 0,
        /// <summary>
        /// 所有数据
        /// </summary>
        AllData=1,
        /// <summary>
        /// 带*标记数据
        /// </summary>
        OnlyStar = 2,
        None = NoData,
    }
}
