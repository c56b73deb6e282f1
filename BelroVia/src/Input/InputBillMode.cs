namespace BelroVia.Input
{
    /// <summary>
    /// Which business area an input belongs to. Cancle (0) is the default value of the enum, so a
    /// field that was never set reads as cancelled.
    /// </summary>
    public enum InputBillMode
    {
        /// <summary>
        /// 取消
        /// </summary>
        Cancle = 0,
        /// <summary>
        /// 进货
        /// </summary>
        Buy = 1,
        /// <summary>
        /// 销售
        /// </summary>
        Sale = 2,
        /// <summary>
        /// 库存
        /// </summary>
        Stock = 3,
        None = Cancle,
    }
}
