/*
 * Two static classes load key-value settings from the database and expose them as typed
 * properties. SysCon turns the system-control rows (order to stats) into bool flags, and
 * DitDefInfo turns the decimal-format rows (ditdefname to ditdefvalue) into int decimal-place
 * counts. Each class hands its loader to its own ConfigTools instance in a static constructor, and
 * every property reads through Data, so each value comes from whatever ConfigTools returns at that
 * moment. The invalidate methods reset ConfigTools first and then the client script cache, using
 * the matching provider's CacheName. Each provider's GetData returns that same Data, so client and
 * server read one table. Manager sessions get an empty table instead of a query.
 */
using Galbenia.Web.Script;
using LanmeLor;

namespace DorneLix
{
    /// <summary>
    /// Adapter for the client-script cache layer: GetData returns SysCon.Data, so whatever that
    /// property yields at call time is what the provider hands over.
    /// </summary>
    public class SysConClientCacheProvider : IClientCacheProvider
    {
        /// <summary>
        /// Kept as a public constant so that the SysCon invalidate methods and this provider share
        /// one string; a different name in either place would leave the client copy stale.
        /// </summary>
        public const string CacheName = "syscon";
        #region IClientCacheProvider 成员
        
        /// <summary>
        /// Reading SysCon.Data here also runs the SysCon static constructor on first use, so the
        /// provider works even if nothing else has touched SysCon yet.
        /// </summary>
        public object GetData()
        {
            return SysCon.Data;
        }
        #endregion

    }

    /// <summary>
    /// 卡控配置
    /// </summary>
    public static class SysCon
    {
        /// <summary>
        /// The language runs this once per AppDomain, before the first use of any SysCon member, so
        /// configTools is set before Data or an invalidate method reads it.
        /// </summary>
        static SysCon()
        {
            configTools = new ConfigTools(GetSysCon);
        }

        /// <summary>
        /// 获取卡控配置的哈西表
        /// </summary>
        /// <returns></returns>
        private static IHashObject GetSysCon()
        {
            IHashObject hash = new HashObject();    //加個空hashobject 防止操作無效
            // Manager sessions get the empty table and never query AppDAL, so for them every flag
            // below is evaluated against a table with no entries.
            if (AppUtils.IsManager)
            {
                return hash;
            }
            // Each row of AppDAL.GetSyscon() becomes one entry, keyed by its order column with its
            // stats column as the value; the numeric keys the properties read, such as "85" for
            // QtyDefault, are these order values.
            hash = AppUtils.ConvertToHashObject(AppDAL.GetSyscon(),  "order", "stats");
            return hash;
        }

        #region 缓存获取数据

        /// <summary>
        /// 获取获取数据，不同业务类型之间可以通过获取数据进行缓存
        /// </summary>
        public static IHashObject Data
        {
            // Every flag goes through this property, and no property stores its own copy, so one
            // invalidation affects all flags at once.
            get { return configTools.Data; }
        } 
        #endregion


        #region 卡控配置

        /// <summary>
        /// 备注带出上次价格
        /// </summary>
        public static bool QtyDefault
        {
            // The key is the order value written as text, so a row with order 85 drives this
            // property; the type argument makes GetValue convert that row's stats value to bool.
            get { return Data.GetValue<bool>("85"); }
        }

        /// <summary>
        /// 显示产品虚拟负库存信息
        /// </summary>
        public static bool VirNegGoodsInfo
        {
            get { return Data.GetValue<bool>("86"); }
        }

        /// <summary>
        /// 显示产品虚拟负库存信息时不包含已结算的单据
        /// </summary>
        public static bool VirNegGoodsNoSettle
        {
            get { return Data.GetValue<bool>("87"); }
        }
        
        /// <summary>
        /// 当前客户资料控制
        /// </summary>
        public static bool BaseAuthorize
        {
            get { return Data.GetValue<bool>("15"); }
        }
        /// <summary>
        /// 加载统一价格，每次都要根据系统参数重新加载
        /// </summary>

        public static bool OnlyGoosStocks
        {
            get { return Data.GetValue<bool>("91"); }
        }
        
        /// <summary>
        /// 查询过程中将一度分类
        /// </summary>
        public static bool DirBoard
        {
            get { return Data.GetValue<bool>("3"); }
        }

        /// <summary>
        /// 查询过程中将一度分类 (铁成版)
        /// </summary>
        public static bool BuyPrice
        {
            get { return Data.GetValue<bool>("8"); }
        }
       
         
        /// <summary>
        /// 允许往来单位类别接单
        /// </summary>
        public static bool AllowBtype
        {
            get { return Data.GetValue<bool>("60"); }
        }
        /// <summary>
        /// 允许修改最低买价
        /// </summary>
        public static bool MinSalePrice
        {
            get { return Data.GetValue<bool>("10"); }
        }
        /// <summary>
        /// 允许员工类别接单
        /// </summary>
        public static bool AllowEtype
        {
            get { return Data.GetValue<bool>("61"); }
        }
        /// <summary>
        /// 序号自动分配
        /// </summary>
        public static bool BillAutoNumber
        {
            get { return Data.GetValue<bool>("13"); }
        }
        /// <summary>
        /// 允许销售负库存产品
        /// </summary>
        public static bool NegativeGoods
        {
            get { return Data.GetValue<bool>("14"); }
        }
        /// <summary>
        /// 允许产品类别接单
        /// </summary>
        public static bool AllowPtypeUnit
        {
            get { return Data.GetValue<bool>("62"); }
        }
        /// <summary>
        /// 最低售价不对单价进行控制
        /// </summary>
        public static bool MinSPNosettle
        {
            get { return Data.GetValue<bool>("88"); }
        }
        
        /// <summary>
        /// 开单计算调入最低售价
        /// </summary>
        public static bool BarCodeEcho
        {
            get { return Data.GetValue<bool>("89"); }
        }
        /// <summary>
        /// 显示单据内容信息
        /// </summary>
        public static bool ModInputNo
        {
            get { return Data.GetValue<bool>("90"); }
        }
        /// <summary>
        /// 无供应商单据编号不可相同
        /// </summary>
        public static bool SameBillContinue
        {
            get { return Data.GetValue<bool>("21"); }
        }
        /// <summary>
        /// 单据保存后刷新
        /// </summary>
        public static bool AllowModBill
        {
            get { return Data.GetValue<bool>("6"); }
        }
        /// <summary>
        /// 开亡城市网铺
        /// </summary>
        public static bool TCDirBoard
        {
            get { return Data.GetValue<bool>("39"); }
        }
        /// <summary>
        /// 往来单位预警过滤掉未结算的金额
        /// </summary>
        public static bool R_WarnUpNoSettle
        {
            get { return Data.GetValue<bool>("84"); }
        }
       
        /// <summary>
        /// 查询过程中将一度分类 (丰邦版)
        /// </summary>
        public static bool SalePrice
        {
            get { return Data.GetValue<bool>("9"); }
        }

        /// <summary>
        /// 产品价格资料中显示出除税含税价格
        /// </summary>
        public static bool SaleDiscount
        {
            get { return Data.GetValue<bool>("48"); }
        }
        /// <summary>
        /// 产品资料操作自动保存库存及价格
        /// </summary>
        public static bool AutoWarn
        {
            get { return Data.GetValue<bool>("35"); }
        }
        /// <summary>
        /// 首次查询自动汇总 
        /// </summary>
        public static bool AutoSummary
        {
            get { return Data.GetValue<bool>("82"); }
        }
        /// <summary>
        /// 产品资料允许快速录入
        /// </summary>
        public static bool PtypeQuickIn
        {
            get { return Data.GetValue<bool>("53"); }
        }
       /// <summary>
        /// 小票打印
        /// </summary>
        public static bool ReceiptPrint
        {
            get { return Data.GetValue<bool>("59"); }
        }
        /// <summary>
        /// 允许员工类别接单
        /// </summary>
        public static bool NotAllowEtype
        {
            // Reads key "41", a different row from AllowEtype's key "61", so the two properties
            // are independent and can disagree.
            get { return Data.GetValue<bool>("41"); }
        }
        /// <summary>
        /// 保存前自动打印单据
        /// </summary>
        public static bool PrintBeforeSave
        {
            get { return Data.GetValue<bool>("46"); }
        }
        /// <summary>
        /// 采购业务上价格显示出折扣和金额
        /// </summary>
        public static bool BuyDiscount
        {
            get { return Data.GetValue<bool>("47"); }
        }
        /// <summary>
        /// 接受电子秤数据
        /// </summary>
        public static bool ElectronicScales
        {
            get { return Data.GetValue<bool>("49"); }
        }
        /// <summary>
        /// 允许修改往来单位相关信息
        /// </summary>
        public static bool AllowKtype
        {
            get { return Data.GetValue<bool>("54"); }
        }
        /// <summary>
        /// 允许修改单价
        /// </summary>
        public static bool AllowModPrice
        {
            get { return Data.GetValue<bool>("55"); }
        }
        /// <summary>
        /// 允许修改折扣
        /// </summary>
        public static bool AllowModDiscount
        {
            get { return Data.GetValue<bool>("56"); }
        }
        /// <summary>
        /// 允许进行表格录入
        /// </summary>
        public static bool AllowGridInput
        {
            get { return Data.GetValue<bool>("57"); }
        }
        /// <summary>
        /// 保存后自动打印单据
        /// </summary>
        public static bool PrintSave
        {
            get { return Data.GetValue<bool>("58"); }
        }
        
        /// <summary>
        /// 查询过程中将一度分类 (健辉版)
        /// </summary>
        public static bool NegGoodsInfo
        {
            get { return Data.GetValue<bool>("83"); }
        }
        /// <summary>
        /// 往来单位显示收款方式和收款账户
        /// </summary>
        public static bool GatheringBtype
        {
            get { return Data.GetValue<bool>("76"); }
        }

        /// <summary>
        /// 供应商折扣控制
        /// </summary>
        public static bool SysConUserPrice
        {
            get { return Data.GetValue<bool>("92"); }
        }
        
        public static bool SysBillDist
        {
            get { return Data.GetValue<bool>("77"); }
        }

        public static bool SysPhysicalStock { get { return Data.GetValue<bool>("81"); } }
        /// <summary>
        /// 采购餐定单
        /// </summary>
        public static bool SysBuyDDOrder
        {
            get { return Data.GetValue<bool>("78"); }
        }

        /// <summary>
        /// 销售定单
        /// </summary>
        public static bool SysSaleDDOrder
        {
            get { return Data.GetValue<bool>("79"); }
        }

        /// <summary>
        /// 生产单
        /// </summary>
        public static bool SysCQDDOrder
        {
            get { return Data.GetValue<bool>("80"); }
        }

        /// <summary>
        /// 按单计算会计凭证
        /// </summary>
        public static bool FixedAutoCrateVoucher
        {
            get { return Data.GetValue<bool>("93"); }
        }

        /// <summary>
        /// 单品在销售开单界面自动弹出
        /// </summary>
        public static bool ItemSalePrint { get { return Data.GetValue<bool>("100"); } }
        /// <summary>
        /// 结算前自动打印(后面打印采购小票)
        /// </summary>
        public static bool BeforeSettlePrint { get { return Data.GetValue<bool>("101"); } }

        /// <summary>
        /// 员工类别低价折扣
        /// </summary>
        public static bool EtypeLowLimitDiscount { get { return Data.GetValue<bool>("105"); } }
        /// <summary>
        /// 品牌专柜统一录入改价审核
        /// </summary>
        public static bool PriceAudit { get { return Data.GetValue<bool>("99"); } }
        /// <summary>
        /// 系统叮当服是否强用表格存放功能
        /// </summary>
        public static bool UseStockLocation { get { return Data.GetValue<bool>("108"); } }
        #endregion
        #region 以下为自动生成代码

 
        
        /// <summary>
        /// Set only by the static constructor; every read and invalidation in SysCon shares this
        /// single instance for the whole AppDomain.
        /// </summary>
        private static ConfigTools configTools;

        /// <summary>
        /// 隐藏服务器缓存
        /// </summary>
        public static void InvalidateCache()
        {
            // ConfigTools is invalidated before the client cache, so a client refetch that reaches
            // GetData after this call reads Data only after the server side has been reset.
            configTools.InvalidateCache();
            Settings.InvalidateClientCache(SysConClientCacheProvider.CacheName);
        }


        /// <summary>
        /// 隐藏指定数据库缓存
        /// </summary>
        /// <param name="dataBase">指定数据库名称</param>
        public static void InvalidateCache(string dataBase)
        {
            // The database name goes only to ConfigTools; the client cache is cleared by name
            // alone, so clients lose their copy even when the change concerns another database.
            configTools.InvalidateCache(dataBase);
            Settings.InvalidateClientCache(SysConClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 隐藏所有的缓存
        /// </summary>

        public static void InvalidateAllCache()
        {
            // The broadest form: every database's data in ConfigTools is invalidated, followed by
            // the same client cache entry as the other two overloads.
            configTools.InvalidateAllCache();
            Settings.InvalidateClientCache(SysConClientCacheProvider.CacheName);
        }
        #endregion
    }

    /// <summary>
    /// Same pattern as SysConClientCacheProvider, but it serves DitDefInfo.Data under its own cache
    /// name.
    /// </summary>
    public class DitDefInfoClientCacheProvider : IClientCacheProvider
    {
        public const string CacheName = "ditdefinfo";
        #region IClientCacheProvider 成员

        public object GetData()
        {
            return DitDefInfo.Data;
        }
        #endregion

    }

    /// <summary>
    /// 小数点默认值控制
    /// </summary>
    public static class DitDefInfo
    {

        /// <summary>
        /// Same one-time setup as SysCon, with a separate ConfigTools instance, so invalidating one
        /// class leaves the other class's data alone.
        /// </summary>
        static DitDefInfo() {
            configTools = new ConfigTools(GetDitDefInfo);
        }

        /// <summary>
        /// 获取卡控配置的哈西表
        /// </summary>
        /// <returns></returns>
        private static IHashObject GetDitDefInfo()
        {
            IHashObject hash = new HashObject();    //加個空hashobject 防止操作無效
            // As in SysCon, manager sessions skip the query, and the precision properties then
            // read from an empty table.
            if (AppUtils.IsManager)
            {
                return hash;
            }
            // Rows from AppDAL.GetDitDefFomat() are keyed by ditdefname with ditdefvalue as the
            // value; the lowercase names read below, such as "ditqty", are these ditdefname
            // values.
            hash = AppUtils.ConvertToHashObject(AppDAL.GetDitDefFomat(), "ditdefname", "ditdefvalue");
            return hash;
        }

        #region 缓存获取数据

        /// <summary>
        /// 获取获取数据，不同业务类型之间可以通过获取数据进行缓存
        /// </summary>
        public static IHashObject Data
        {
            get { return configTools.Data; }
        }
        #endregion


        #region 全局参数
        /// <summary>
        /// 数量小数点
        /// </summary>
        public static int DitQty
        {
            // Converted with GetValue<int>, so the stored value must be a whole number of decimal
            // places; for example, a ditdefvalue of 2 gives two decimal places for quantities.
            get { return Data.GetValue<int>("ditqty"); }
        }

        /// <summary>
        /// 单价小数点
        /// </summary>
        public static int DitPrice
        {
            get { return Data.GetValue<int>("ditprice"); }
        }

        /// <summary>
        /// 金额小数点
        /// </summary>
        public static int DitTotal
        {
            get { return Data.GetValue<int>("dittotal"); }
        }

        /// <summary>
        /// 可变单价、可变折扣的折扣小数点
        /// </summary>
        public static int DitDiscount
        {
            get { return Data.GetValue<int>("ditdiscount"); }
        }

        /// <summary>
        /// 可变单价、可变折扣的税率小数点(0、1位:1位小数，2位:无小数位)
        /// </summary>
        public static int DitTax
        {
            get { return Data.GetValue<int>("dittax"); }
        }

        /// <summary>
        /// 系统默认(转换率) 单位转化率 经纬对应小数点转化位数
        /// </summary>
        public static int DitUnitRate
        {
            get { return Data.GetValue<int>("ditunitrate"); }
        }

        /// <summary>
        /// 系统默认(转换率) 厘转化率 经纬对应小数点转化位数
        /// </summary>
        public static int DitcentRate
        {
            get { return Data.GetValue<int>("ditcentrate"); }
        }
        #endregion
        #region 以下为自动生成代码

        /// <summary>
        /// Separate from SysCon's field of the same name, because each static class owns its own
        /// instance.
        /// </summary>
        private static ConfigTools configTools;

        /// <summary>
        /// 隐藏服务器缓存
        /// </summary>
        public static void InvalidateCache()
        {
            configTools.InvalidateCache();
            Settings.InvalidateClientCache(DitDefInfoClientCacheProvider.CacheName);
        }


        /// <summary>
        /// 隐藏指定数据库缓存
        /// </summary>
        /// <param name="dataBase">指定数据库名称</param>
        public static void InvalidateCache(string dataBase)
        {
            configTools.InvalidateCache(dataBase);
            // As in SysCon, the database name reaches only ConfigTools, while the client cache
            // entry is cleared for everyone.
            Settings.InvalidateClientCache(DitDefInfoClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 隐藏所有的缓存
        /// </summary>

        public static void InvalidateAllCache()
        {
            configTools.InvalidateAllCache();
            Settings.InvalidateClientCache(DitDefInfoClientCacheProvider.CacheName);
        }
        #endregion
    }


}
