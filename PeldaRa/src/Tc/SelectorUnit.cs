using Carpa.Parameters;
using Carpa.Windows.Controls;


namespace PeldaRa.Tc
{
    /// <summary>
    /// Selector options. The numeric values are kept explicit, so an existing member must not be
    /// renumbered or reused, since any value stored or sent elsewhere as a number would change
    /// meaning. Some names state the opposite of their comment (IsBorrow hides loan types, noServe
    /// is stopped data), so go by the comment and the code that reads the value, not the name.
    /// NotShowAllCheck and ShowAllCheck are two separate values, so a caller can set either one or
    /// neither.
    /// </summary>
    public enum SelectorUnit
    {
        /// <summary>
        /// 树形
        /// </summary>
        Tree = 0,


        /// <summary>
        /// 插入按钮
        /// </summary>
        Insert = 1,

        /// <summary>
        /// 显示数量
        /// </summary>
        DisplayQty = 2,
        /// <summary>
        /// 显示停用
        /// </summary>
        DisplayStop = 3,
        /// <summary>
        /// 记忆
        /// </summary>
        Remember = 4,

        /// <summary>
        /// 选择软件类型
        /// </summary>
        SelectClass = 5,

        /// <summary>
        /// 选择所有软件
        /// </summary>
        SelectAll = 6,

        /// <summary>
        /// 选择所有仓库
        /// </summary>
        AllStock = 7,

        /// <summary>
        /// 多选
        /// </summary>
        MultSelect = 8,

        /// <summary>
        /// 跨越多选
        /// </summary>
        StrideMultSelect = 9,

        /// <summary>
        /// 商品类别
        /// </summary>
        GoodsType = 10,

        /// <summary>
        /// 真实商品
        /// </summary>
        FactGoods = 11,

        /// <summary>
        /// 搜索
        /// </summary>
        Search = 12,

        /// <summary>
        /// 包含路径
        /// </summary>
        Path = 13,

        /// <summary>
        /// 替代
        /// </summary>
        Replacer = 14,

        /// <summary>
        /// 带出所有商品下游
        /// </summary>
        Allchildren = 15,

        /// <summary>
        /// 只采集父级
        /// </summary>
        OnlyParent = 16,

        /// <summary>
        /// 只返回数据
        /// </summary>
        ReturnDataOnly = 17,

        /// <summary>
        /// 停用的数据
        /// </summary>
        noServe = 18,

        /// <summary>
        /// 搜索回车过滤
        /// </summary>
        NoEnterPress = 19,

        /// <summary>
        /// 不显示借出类型
        /// </summary>
        IsBorrow = 20,

        /// <summary>
        /// 不显示借入类型
        /// </summary>
        IsLend = 21,

        /// <summary>
        /// 不显示寄售类型
        /// </summary>
        IsEntrust = 22,

        /// <summary>
        /// 不显示被寄售类型
        /// </summary>
        IsBeEntrusted = 23,

        /// <summary>
        /// 不显示账外账类型
        /// </summary>
        IsOFFTheBook = 24,

        /// <summary>
        /// 显示委外仓库
        /// </summary>
        Outsourcing = 25,

        /// <summary>
        /// 显示生产仓库
        /// </summary>
        Production = 26,

        /// <summary>
        /// 显示盘点的保存库存
        /// </summary>
        PYStock = 27,

        /// <summary>
        /// 查询初始化的保存库存
        /// </summary>
        PYIniStock = 28,

        /// <summary>
        /// 查询盘点的库存
        /// </summary>
        OtherInventory = 29,

        /// <summary>
        /// 显示数量中零显示
        /// </summary>
        AllReturnZero = 30,


        /// <summary>
        /// 操作员采集全部
        /// </summary>
        OperatorIDIsAll = 31,

        /// <summary>
        /// 允许超过500条记录
        /// </summary>
        AllowThan500 = 32,

        /// <summary>
        /// 不显示父页面的信息
        /// </summary>
        NotShowTcPage = 33,

        /// <summary>
        /// 显示用户编码
        /// </summary>
        ShowUserCode = 34,


        /// <summary>
        /// 财务即时工商银行
        /// </summary>
        DSFTc = 35,

        /// <summary>
        /// 不显示商品大类
        /// </summary>
        NoBigClass = 36,

        /// <summary>
        /// 不显示选择按钮
        /// </summary>
        NoChooseButton = 37,

        /// <summary>
        /// 显示商品特性
        /// </summary>
        ShowPtypeItem = 38,

        /// <summary>
        /// 不显示单据
        /// </summary>
        NoAtypeVchtype = 39,

        /// <summary>
        /// 显示统配单据
        /// </summary>
        SysDDOrder = 40,


        /// <summary>
        /// 不显示全部待选区
        /// </summary>
        NotShowAllCheck = 41,

        /// <summary>
        /// 显示全部待选区
        /// </summary>
        ShowAllCheck = 42,


        /// <summary>
        /// 单据tree
        /// </summary>
        atypeRemembre = 43,

        /// <summary>
        /// 服务商类型
        /// </summary>
        OnlyService = 44,

        /// <summary>
        /// 授权商类型
        /// </summary>
        OnlyFranchiser = 45

    }
}
