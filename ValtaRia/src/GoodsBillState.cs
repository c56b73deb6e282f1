using System;
using DorneLix.Proxy;
using PeldaRa.Tc;

namespace ValtaRia
{
    /// <summary>
    /// 这个类包含了单据的一些重要组件的状态，用于控制客户端软件的运行。
    /// </summary>
    public class GoodsBillState
    {
        /// <summary>
        /// 操作员权限（对往来单位）
        /// </summary>
        /// <remarks>
        /// 在单一单据的录入界面中，这个数值表示当前操作员的权限。操作员的权限只有在
        /// 单据类型确定以后才进行查询。
        /// </remarks>
        public int BPuserCodeState;

        /// <summary>
        /// 保存状态
        /// </summary>
        public BillSaveState BillSaveState
        {
            // The type's comment says the query for operator rights waits until the bill type is
            // known, so BPuserCodeState is meaningless before that.
            get;
            set;
        }

        /// <summary>
        /// 打开状态
        /// </summary>
        public BillOpenState BillOpenState
        {
            get;
            set;
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public BillStatus BillStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 单据状态
        /// </summary>
        public BillCurrentState BillCurrentState
        {
            get;
            set;
        }

        /// <summary>
        /// 单据只读状态
        /// </summary>
        public bool BillReadOnlyFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 单据唯一码
        /// </summary>
        public Guid Guid
        {
            get;
            set;
        }

        /// <summary>
        /// 单据是否变化
        /// </summary>
        public bool BillChangeTag
        {
            get;
            set;
        }

        /// <summary>
        /// 商品选择器状态
        /// </summary>
        /// <remarks>
        /// 在单一单据的录入界面中，这个量用来表示商品查询器所处的状态。
        /// 这个状态只在单据类型确定以后初始化，因为根据不同的类型按不同的方式
        /// 查询商品。
        /// </remarks>
        public SelectorMode PtypeMode;

        /// <summary>
        /// 选择器表格名称
        /// </summary>
        /// <remarks>
        /// 在单一单据的录入界面中，这个量用来表示商品查询器所处的选择状态。
        /// 在查询器中，可以根据选择状态高亮相关的行。
        /// </remarks>
        public string SelectGridName = "Grid";

        /// <summary>
        /// 条码关联商品
        /// </summary>
        /// <remarks>
        /// 用于用户在条码模式下, 条码相同, 可以区分商品.
        /// </remarks>
        public bool BarCodePtypeCombine = true;
    }
}
