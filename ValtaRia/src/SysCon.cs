/*
 * Exposes the client's system option switches as static properties. Most of them read a shared
 * hash of values that a client cache pushes in through SetData, or that is assigned through Data;
 * the class declares the cache name "syscon". Those reads never reach the server and show whatever
 * was last loaded. The rest call GetSysCon instead, which builds a fresh service proxy and asks
 * the server on every access, as SetSysCon does when writing. The hash starts empty and is never
 * null, so cached reads can run before any load.
 */
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using DorneLix.Common.Proxy;
using Carpa.Collections;

namespace ValtaRia
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SysCon : IClientCacheConsumer
    {
        /// <summary>
        /// 缓存名称
        /// </summary>
        public const string CacheName = "syscon";

        /// <summary>
        /// Shared by the static getters and by every instance's SetData; starting with an empty
        /// object keeps cached reads working before the cache delivers values.
        /// </summary>
        private static IHashObject data = new HashObject();

        public static IHashObject Data
        {
            get
            {
                // Returns the shared object itself, so changes made through it are seen by every
                // cached property.
                return data;
            }
            set
            {
                // A null assignment is replaced by a new empty hash rather than stored, which
                // keeps the rule that data is never null.
                if (value == null)
                    data = new HashObject();
                else
                    data = value;
            }
        }

        /// <summary>
        /// Writes an option to the server by its integer order, sending the flag as 1 for true and
        /// 0 for false, so SetSysCon(85, true) sends 85 and 1. It does not touch the cached hash,
        /// so cached properties keep their old value until the cache is loaded again.
        /// </summary>
        public static void SetSysCon(int Order, bool isTrue)
        {
            BusinessCommServiceProxy BusinessCommService =
                new BusinessCommServiceProxy();
            BusinessCommService.SetSysCon(Order, isTrue ? 1 : 0);
        }

        /// <summary>
        /// Queries the server for one option by integer order each time it is called and creates a
        /// new proxy per call, so every property built on it costs a service call per read.
        /// </summary>
        public static bool GetSysCon(int Order)
        {
            BusinessCommServiceProxy BusinessCommService =
               new BusinessCommServiceProxy();
            return BusinessCommService.GetSysCon(Order);
        }
        #region 实现于IClientCacheConsumer
        /// <summary>
        /// 设置内部的值
        /// </summary>
        /// <param name="value">值</param>
        public void SetData(object value)
        {
            // A null value also fails this type test, so SetData(null) throws, unlike assigning
            // null to Data.
            if (!(value is IHashObject))
            {
                throw new System.Exception(string.Format("不可预期的缓存值", ""));
            }

            // Although SetData is an instance method, it replaces the static field, so whichever
            // instance the cache calls changes the values that every static property returns.
            data = (value as IHashObject);
        }
        #endregion
        #region 选项
        /// <summary>
        /// 默认库存数量为零时 以0/0形式计算
        /// </summary>
        public static bool QtyDefault
        {
            // Read from the server through GetSysCon on each access, not from the cached hash, so
            // it does not depend on SetData having run.
            get
            {
                return SysCon.GetSysCon(85);
            }
        }
        /// <summary>
        /// 虚拟仓货品库存
        /// </summary>
        public static bool VirNegGoodsInfo
        {
            get
            {
                // Cached flags look up their option by string key in the hash, so they return what
                // the last SetData or Data assignment supplied.
                return data.GetValue<bool>("86");
            }
        }
        /// <summary>
        /// 虚拟仓或分公司内部仓货品库存
        /// </summary>
        public static bool VirSiteQytGoodsInfo
        {
            get
            {
                return data.GetValue<bool>("103");
            }
        }
        /// <summary>
        /// 虚拟仓货品库存负开不限制销售
        /// </summary>
        public static bool VirNegGoodsNoSettle
        {
            get
            {
                return data.GetValue<bool>("87");
            }
        }
        /// <summary>
        /// 启用基本档案管理权限
        /// </summary>
        public static bool BaseAuthorize
        {
            get
            {
                return data.GetValue<bool>("15");
            }
        }
        /// <summary>
        /// 正常账套只看当前账套数据不引用存货账套数据
        /// </summary>
        public static bool OnlyGoosStocks
        {
            get
            {
                return data.GetValue<bool>("91");
            }
        }
        /// <summary>
        /// 直属往来单位查询看板
        /// </summary>
        public static bool DirBoard
        {
            get
            {
                // Cached like the flags around it; its key is a string, unlike the integer orders
                // passed to GetSysCon.
                return data.GetValue<bool>("3");
            }
        }
        /// <summary>
        /// 进价
        /// </summary>
        public static bool BuyPrice
        {
            get
            {
                return data.GetValue<bool>("8");
            }
        }
        /// <summary>
        /// 保本价
        /// </summary>
        public static bool MinSalePrice
        {
            get
            {
                return data.GetValue<bool>("10");
            }
        }
        /// <summary>
        /// 单据自动编号
        /// </summary>
        public static bool BillAutoNumber
        {
            get
            {
                return data.GetValue<bool>("13");
            }
        }
        /// <summary>
        /// 允许负开零售单
        /// </summary>
        public static bool NegativeGoods
        {
            get
            {
                return data.GetValue<bool>("14");
            }
        }
        /// <summary>
        /// 保本价不限制销售
        /// </summary>
        public static bool MinSPNosettle
        {
            get
            {
                return data.GetValue<bool>("88");
            }
        }
        /// <summary>
        /// 条码单击不带回数量
        /// </summary>
        public static bool BarCodeEcho
        {
            get
            {
                return data.GetValue<bool>("89");
            }
        }
        /// <summary>
        /// 不修改输入数量
        /// </summary>
        public static bool ModInputNo
        {
            get
            {
                return data.GetValue<bool>("90");
            }
        }
        /// <summary>
        /// 新开单据保科录入连续性
        /// </summary>
        public static bool SameBillContinue
        {
            get
            {
                return data.GetValue<bool>("21");
            }
        }
        /// <summary>
        /// 允许新开单据时修改最近业务
        /// </summary>
        public static bool AllowModBill
        {
            get
            {
                return data.GetValue<bool>("6");
            }
        }
        /// <summary>
        /// 指定往来单位查询看板
        /// </summary>
        public static bool TCDirBoard
        {
            get
            {
                return data.GetValue<bool>("39");
            }
        }
        /// <summary>
        /// 库存低于警戒线不限制销售
        /// </summary>
        public static bool R_WarnUpNoSettle
        {
            get
            {
                // Another server-read option; its value may differ from the cached ones if the
                // server changed after the last cache load.
                return SysCon.GetSysCon(84);
            }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public static bool SalePrice
        {
            get
            {
                return data.GetValue<bool>("9");
            }
        }
        /// <summary>
        /// 零售折扣比
        /// </summary>
        public static bool SaleDiscount
        {
            get
            {
                return data.GetValue<bool>("48");
            }
        }
        /// <summary>
        /// 自动吻合企业警戒线
        /// </summary>
        public static bool AutoWarn
        {
            get
            {
                return data.GetValue<bool>("35");
            }
        }
        /// <summary>
        /// 自动月结库存账
        /// </summary>
        public static bool AutoSummary
        {
            get
            {
                return data.GetValue<bool>("82");
            }
        }
        /// <summary>
        /// 允许新货品随进随开
        /// </summary>
        public static bool PtypeQuickIn
        {
            get
            {
                return data.GetValue<bool>("53");
            }
        }
        /// <summary>
        /// 零售完毕后弹出小票打印格式
        /// </summary>
        public static bool ReceiptPrint
        {
            get
            {
                return data.GetValue<bool>("59");
            }
        }
        /// <summary>
        /// 未保存不允切换单据类型
        /// </summary>
        public static bool NotAllowEtype
        {
            get
            {
                return data.GetValue<bool>("41");
            }
        }
        /// <summary>
        /// 保存前先打印一次
        /// </summary>
        public static bool PrintBeforeSave
        {
            get
            {
                return data.GetValue<bool>("46");
            }
        }
        /// <summary>
        /// 进价折扣比
        /// </summary>
        public static bool BuyDiscount
        {
            get
            {
                return data.GetValue<bool>("47");
            }
        }
        /// <summary>
        /// 自动获取电子秤重量
        /// </summary>
        public static bool ElectronicScales
        {
            get
            {
                return data.GetValue<bool>("49");
            }
        }
        /// <summary>
        /// 单据开始录入时直接进入明细表格
        /// </summary>
        public static bool AllowGridInput
        {
            get
            {
                return data.GetValue<bool>("57");
            }
        }
        /// <summary>
        /// 仓库管理员配货后直接读取到复核表(自动复核)
        /// </summary>
        public static bool PrintSave
        {
            get
            {
                return data.GetValue<bool>("58");
            }
        }
        /// <summary>
        /// 允许负开单据时显示货品库存及警戒信息
        /// </summary>
        public static bool NegGoodsInfo
        {
            get
            {
                return data.GetValue<bool>("83");
            }
        }
        /// <summary>
        /// 草稿跨账套查询
        /// </summary>
        public static bool DraftAllQuery
        {
            get
            {
                return data.GetValue<bool>("36");
            }
        }
        /// <summary>
        /// Cached flag with no summary; like the others it is read by string key from the shared
        /// hash.
        /// </summary>
        public static bool CourseAllQuery
        {
            get
            {
                return data.GetValue<bool>("37");
            }
        }
        public static bool GatheringBtype
        {
            get
            {
                return data.GetValue<bool>("76");
            }
        }
        public static bool SysConUserPrice
        {
            get
            {
                return data.GetValue<bool>("92");
            }
        }
        public static bool SysBillDist
        {
            get
            {
                return data.GetValue<bool>("77");
            }
        }
        public static bool SysPhysicalStocks
        {
            get
            {
                return data.GetValue<bool>("81");
            }
        }
        /// <summary>
        /// This and the next two order flags go to the server through GetSysCon rather than the
        /// cache.
        /// </summary>
        public static bool SysBuyDDOrder
        {
            get
            {
                return SysCon.GetSysCon(78);
            }
        }
        public static bool SysSaleDDOrder
        {
            get
            {
                return SysCon.GetSysCon(79);
            }
        }
        public static bool SysCQDDOrder
        {
            get
            {
                return SysCon.GetSysCon(80);
            }
        }
        public static int RgpDraft
        {
            get
            {
                // Maps the server flag to a number rather than a bool: option 94 on gives 2, off
                // gives 1.
                return SysCon.GetSysCon(94) ? 2 : 1;
            }
        }
        public static bool FixedAutoCrateVoucher
        {
            get
            {
                // Server-read like RgpDraft above, so each read of this flag makes its own service
                // call.
                return SysCon.GetSysCon(93);
            }
        }
        /// <summary>
        /// 记账前调整价格生成补差价单据
        /// </summary>
        public static bool PriceAudit
        {
            get
            {
                // Cached flag, read from the hash like most others, while the four properties
                // after it go through the server.
                return data.GetValue<bool>("99");
            }
        }
        /// <summary>
        /// 本单往来显示所有销售单据
        /// </summary>
        public static bool ItemSalePrint
        {
            get
            {
                // Server-read, so each access creates a proxy and queries option 100.
                return SysCon.GetSysCon(100);
            }
        }
        /// <summary>
        /// 记账单打印统计本月累计收货
        /// </summary>
        public static bool BeforeSettlePrint
        {
            get
            {
                return SysCon.GetSysCon(101);
            }
        }
        /// <summary>
        /// 切换单据同时更改最低限价折扣比
        /// </summary>
        public static bool EtypeLowLimitDiscount
        {
            get
            {
                // Server-read like the options next to it; a caller checking it in a loop makes
                // one service call per check.
                return SysCon.GetSysCon(105);
            }
        }
        /// <summary>
        /// 零售录入使用电子秤
        /// </summary>
        public static bool SysGetWeight
        {
            get
            {
                // Server-read, so it needs no loaded cache.
                return SysCon.GetSysCon(104);
            }
        }
        /// <summary>
        /// 第二数量不获取焦点
        /// </summary>
        public static bool SysSecQtyNotFocus
        {
            get
            {
                // Cached flags again from here to the end of the region, both read by string key
                // from the shared hash.
                return data.GetValue<bool>("107");
            }
        }
        /// <summary>
        /// 启用货位管理
        /// </summary>
        public static bool UseStockLocation
        {
            get
            {
                // Read from the cached hash like SysSecQtyNotFocus, so it reflects the last load
                // rather than the server.
                return data.GetValue<bool>("108");
            }
        }
        #endregion

    }
}
