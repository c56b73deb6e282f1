namespace BelroVia.Input
{
    /// <summary>
    /// The kinds of input field a filter or selector can show. Values are stored as plain numbers,
    /// so never renumber existing members; add new ones at the end.
    /// </summary>
    public enum InputUnit
    {
        /// <summary>
        /// 单据
        /// </summary>
        Vchtype = 0,
        /// <summary>
        /// 商品
        /// </summary>
        Ptype = 1,
        /// <summary>
        /// 商品(多选)
        /// </summary>
        ZCtype = 2,
        /// <summary>
        /// 往来单位
        /// </summary>
        Btype = 3,
        /// <summary>
        /// 员工
        /// </summary>
        Etype = 4,
        /// <summary>
        /// 员工 排除
        /// </summary>
        Etype2 = 5,
        /// <summary>
        /// 仓库
        /// </summary>
        Ktype = 6,

        /// <summary>
        /// 仓库 排除
        /// </summary>
        Ktype2 = 7,
        /// <summary>
        /// 仓库 排除双
        /// </summary>
        Ktype3 = 8,

        /// <summary>
        /// 部门
        /// </summary>
        Rtype = 9,
        /// <summary>
        /// 操作员
        /// </summary>
        Atype = 10,
        /// <summary>
        /// 日期
        /// </summary>
        Data = 11,
        /// <summary>
        /// 时间
        /// </summary>
        Time = 12,
        /// <summary>
        /// 项目
        /// </summary>
        Dtype = 13,
        /// <summary>
        /// 收支类别
        /// </summary>
        LXtype = 14,
        /// <summary>
        /// 分配单状态
        /// </summary>
        AllocationStatus = 15,
        /// <summary>
        /// 促销单状态
        /// </summary>
        GiftStatus = 16,
        /// <summary>
        /// 促销类型
        /// </summary>
        PSType = 17,
        /// <summary>
        /// 促销批次
        /// </summary>
        PPtype = 18,
        /// <summary>
        /// 是否过账
        /// </summary>
        IsPosting = 19,

        /// <summary>
        /// 价格政策
        /// </summary>
        SLtype = 20


    }
}
