/*
 * Exposes system settings as typed static properties over one hash of setting names to values, and
 * hands that same hash to the client cache under the name "sysdata". The hash comes from
 * ConfigTools, which is given GetConfigData to load it from AppDAL.GetSysData, with hhmsg
 * decrypted on the way. Most properties read one key through GetValue, some with a default and
 * some turning text flags into numbers or booleans. The InvalidateCache methods clear the
 * ConfigTools cache and then the client cache, and SaveSysData writes a value before calling them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galbenia.Web.Script;
using LanmeLor;
using LanmeLor.Report;

namespace DorneLix {
    /// <summary>
    /// SysData的缓存。
    /// 注意：若未登录，IEnumerable&lt;string&gt; o = value as IEnumerable&lt;string&gt;可能会认为value可枚举，导致空exception异常！
    /// </summary>
    public class SysDataClientCacheProvider : IClientCacheProvider {
        #region IClientCacheProvider Members

        public const string CacheName = "sysdata";

        /// <summary>
        /// Returns SysData.Data as is; no keys are filtered out here.
        /// </summary>
        public object GetData() {
            return SysData.Data;
        }

        #endregion
    }

    /// <summary>
    /// 系统环境变量。
    /// </summary>
    public static class SysData {
        /// <summary>
        /// Built once in the static constructor; every Data read and every cache clear goes through
        /// it.
        /// </summary>
        static ConfigTools configTools;

        /// <summary>
        /// 构造函数
        /// </summary>
        static SysData() {
            // ConfigTools receives GetConfigData as the delegate it uses to load the settings.
            configTools = new ConfigTools(new GetConfigData(GetConfigData));
        }

        /// <summary>
        /// 获取系统环境变量。
        /// </summary>
        public static IHashObject Data {
            // Every property below reads through this getter, so values follow whatever
            // ConfigTools holds after the latest invalidate.
            get {
                return configTools.Data;
            }
        }

        static IHashObject GetConfigData() {
            IHashObject config = new HashObject();
            // Managers get an empty hash and no database read is made.
            if (AppUtils.IsManager) {

                return config;
            }

            // The settings hash is built by AppUtils.ConvertToHashObject from the subname and
            // subvalue columns of the AppDAL.GetSysData result.
            config = AppUtils.ConvertToHashObject(AppDAL.GetSysData(), "subname", "subvalue");
            // Any exception while reading or decrypting hhmsg replaces it with a fixed notice
            // text, so the rest of the settings still load.
            try
            {
                //如果hhmsg中存在值
                if (!string.IsNullOrEmpty(config.GetValue<string>("hhmsg", string.Empty)))
                    //对hhmsg进行解密后重新赋值
                    config["hhmsg"] = AppUtils.HHComDecrypt(config.GetValue<string>("hhmsg", string.Empty));
            }
            catch
            {
                config["hhmsg"] = "软狗检查出现异常，请您向示例软件公司或当地合法代理机构联系！";
            }
            return config;
        }

        /// <summary>
        /// 刷新缓存。
        /// </summary>
        public static void InvalidateCache() {
            // The server-side settings cache is cleared first, then the client cache named
            // sysdata, so clients fetch the reloaded values.
            configTools.InvalidateCache();
            Settings.InvalidateClientCache(SysDataClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 刷新外部缓存
        /// </summary>
        /// <param name="dataBase"></param>
        public static void InvalidateCache(string dataBase) {
            // Same two steps as InvalidateCache, with dataBase passed on to
            // ConfigTools.InvalidateCache.
            configTools.InvalidateCache(dataBase);
            Settings.InvalidateClientCache(SysDataClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 清除所有账套的SySData缓存
        /// </summary>
        public static void InvalidateAllCache() {
            configTools.InvalidateAllCache();
            Settings.InvalidateClientCache(SysDataClientCacheProvider.CacheName);
        }

        /// <summary>
        /// 保存系统参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public static void SaveSysData(string name, string value) {
            // The value is written through ReportStatistDAL.SetSysValue before both cache clears,
            // so the next Data read reloads it; the client cache is cleared twice along the way.
            var dao = new ReportStatistDAL();
            dao.SetSysValue(name, value);

            InvalidateCache();
            InvalidateAllCache();
        }

        /// <summary>
        /// 批销售平衡方式
        /// </summary>
        public static int BalanceMode {
            get {
                // ToLower turns the literal into balancemode, the form the keys are read in.
                return Data.GetValue<int>(("BalanceMode").ToLower());
            }
        }
        /// <summary>
        /// 调拨同方成本开关 0,1
        /// </summary>
        public static int UseSameCostMode {
            get {
                return Data.GetValue<int>(("UseSameCostMode").ToLower());
            }
        }

        public static int IniOver {
            get {
                // Reads iniover with no default value.
                return Data.GetValue<int>(("iniover").ToLower());
            }
        }

        /// <summary>
        /// 有货不销
        /// </summary>
        public static decimal UnSalePercent {
            get {
                // The key is lowercase, matching the stored names.
                return Data.GetValue<decimal>("unsalepercent");
            }
        }

        /// <summary>
        /// 滞销百分比
        /// </summary>
        public static decimal FullSalePercent {
            get {
                return Data.GetValue<decimal>("fullsalepercent");
            }
        }

        /// <summary>
        /// 会计期间
        /// </summary>
        public static string Period {
            get {
                return Data.GetValue<string>("period");
            }
        }


        /// <summary>
        /// 会计开始日期
        /// </summary>
        public static string StarteDate {
            get {
                return Data.GetValue<string>("startdate");
            }
        }

        /// <summary>
        /// 批销售 或 零售 3
        /// </summary>
        public static int Product_Trade {
            // Reads the same tradeversion key as TraDevVersion, but without its default of 0.
            get {
                return Data.GetValue<int>("tradeversion");
            }
        }


        /// <summary>
        /// 会计结束日期
        /// </summary>
        public static string EndDate {
            get {
                return Data.GetValue<string>("enddate");
            }
        }
        /// <summary>
        /// 年度期间
        /// </summary>
        public static string YearPeriod {
            get {
                // Unlike most keys here, this one is looked up in mixed case.
                return Data.GetValue<string>("YearPeriod");
            }
        }
        /// <summary>
        /// 门店编号 ，总部编号
        /// </summary>
        public static string MenDianID {
            get {
                return Data.GetValue<string>("mendianid");
            }
        }

        /// <summary>
        ///  现价表达式
        ///  现价AS 标准价 @现价0 0相当于商品档案的常销售价，现价1 相当于第一个特价 1
        /// </summary>
        public static string PromoPriceExpress {
            get {
                return Data.GetValue<string>("promopriceexpress");
            }
        }

        /// <summary>
        /// 条码硬件 0
        /// </summary>
        public static int BarIdent {
            get {
                return Data.GetValue<int>("barident", 0);
            }
        }
        /// <summary>
        /// 条码输入方式 单据室 不稳定 0
        /// </summary>
        public static int PtypeBar {
            get {
                return Data.GetValue<int>("ptypebar", 0);
            }
        }
        /// <summary>
        /// 条码等级 不等级
        /// </summary>
        public static int SaleTotal {
            get {
                return Data.GetValue<int>("saletotal", 0);
            }
        }
        /// <summary>
        /// 条码类型
        /// </summary>
        public static int PtypeWeight {
            get {
                return Data.GetValue<int>("ptypeweight", 0);
            }
        }
        /// <summary>
        /// 条码是否用校验码
        /// </summary>
        public static string IdentCode {
            get {
                return Data.GetValue<string>("identcode", string.Empty);
            }
        }
        /// <summary>
        /// 条码秤POS接口方式
        /// </summary>
        public static int BarPosType {
            get {
                // Passes 2 as the default for barpostype, unlike the other bar-code settings,
                // which default to 0.
                return Data.GetValue<int>("barpostype", 2);
            }
        }

        /// <summary>
        /// 零售是否要先选商品零售价 0,1
        /// </summary>
        public static bool RetailPtypeCon {
            get {
                return Data.GetValue<bool>("retail_ptypecon", false);
            }
        }

        /// <summary>
        /// 先付款后拿货模式下颠零 0,1
        /// </summary>
        public static bool RetailMWipeZero {
            get {
                return Data.GetValue<bool>("retailmwipezero", false);
            }
        }
        /// <summary>
        /// 先付款后拿货模式下限时免零的金额 100000
        /// </summary>
        public static decimal RetailMWipTotal {
            get {
                // Read as a decimal with a default of 0.
                return Data.GetValue<decimal>("retailmwiptotal", 0);
            }
        }

        /// <summary>
        /// 零售差错选项
        /// 0:不差错
        /// 1:单品长短款
        /// 2:长款 短款 
        /// </summary>
        public static int RetailSaveOption {
            get {
                // 0 is also the default when retail_save_option is missing.
                return Data.GetValue<int>("retail_save_option", 0);
            }
        }
        /// <summary>
        /// 抽账会否冲网上入账 1:是 0:否
        /// </summary>
        public static int RetailQz {
            get {
                return Data.GetValue<int>("retailqz", 0);
            }
        }
        public static int RetailZero {
            get {
                return Data.GetValue<int>("retailzero", 0);
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyFullname {
            get {
                return Data.GetValue<string>("companyfullname", "");
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public static string Tel {
            get {
                return Data.GetValue<string>("tel", "");
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public static string Address {
            get {
                return Data.GetValue<string>("address", "");
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public static string Yzbm {
            get {
                return Data.GetValue<string>("yzbm", "");
            }
        }

        /// <summary>
        /// 系统第一次启用时间
        /// </summary>
        public static string Dog_FirstUseDate {
            get {
                return Data.GetValue<string>("dog_firstusedate", "");
            }
        }

        /// <summary>
        /// 注册日期
        /// </summary>
        public static string Dog_RegDate {
            get {
                return Data.GetValue<string>("dog_regdate", "");
            }
        }

        /// <summary>
        /// 系统第一次启用时间
        /// </summary>
        public static string SoftFirstUseDate {
            get {
                return Data.GetValue<string>("softfirstusedate", "");
            }
        }

        /// <summary>
        /// 区域 1区 2区 3区 
        /// </summary>
        public static string Dog_Area {
            get {
                return Data.GetValue<string>("dog_area", "");
            }
        }

        /// <summary>
        /// 加密狗编号
        /// </summary>
        public static string Dog_DogNo {
            get {
                return Data.GetValue<string>("dog_dogno", "");
            }
        }

        /// <summary>
        /// 卡套编号
        /// </summary>
        public static string Dog_CardNo {
            get {
                return Data.GetValue<string>("dog_cardno", "");
            }
        }

        /// <summary>
        /// 证书卡号
        /// </summary>
        public static string ZCFlag {
            get {
                // ToLower on an already lowercase literal leaves the key zcflag unchanged.
                return Data.GetValue<string>("zcflag".ToLower());
            }
        }

        /// <summary>
        /// 以前注册码是否加密
        /// </summary>
        public static string IfNewDog {
            get {
                return Data.GetValue<string>("ifnewdog".ToLower());
            }
        }

        /// <summary>
        /// 离线模式
        /// </summary>
        public static string OffLine {
            get {
                return Data.GetValue<string>("offline".ToLower());
            }
        }

        /// <summary>
        /// 证书编号
        /// </summary>
        public static string CentificateNo {
            get {
                return Data.GetValue<string>("centificateno".ToLower());
            }
        }

        /// <summary>
        /// 证书数量
        /// </summary>
        public static string CentificateNum {
            get {
                return Data.GetValue<string>("centificatenum".ToLower());
            }
        }
        /// <summary>
        /// 注册验证方式
        /// </summary>
        public static string ValidateType {
            get {
                return Data.GetValue<string>("validatetype", "");
            }
        }
        /// <summary>
        /// 验证提示信息
        /// </summary>
        public static string ValidateInfo {
            get {
                return Data.GetValue<string>("validateinfo", "");
            }
        }
        /// <summary>
        /// 公告
        /// </summary>
        public static string HHMSG {
            get {
                // Holds the text GetConfigData produced: the decrypted hhmsg, or the fixed notice
                // if decryption failed.
                return Data.GetValue<string>("hhmsg", "");
            }
        }

        /// <summary>
        /// 提示时间
        /// </summary>
        public static int ShowTipTime {
            get {
                // Stored as text: an empty or missing value gives 0, otherwise Convert.ToInt32
                // parses it and throws FormatException for non-numeric text.
                string showTipTime = Data.GetValue<string>("showtiptime", "");
                if (!string.IsNullOrEmpty(showTipTime)) {
                    return Convert.ToInt32(showTipTime);
                }
                return 0;
            }
        }
        /// <summary>
        /// 启用总账
        /// 0:没启用 1:启账 2:做账 3:关账
        /// </summary>
        public static bool FINANCE {
            get {
                // Any non-empty value other than "0" counts as enabled, so the stages 1, 2 and 3
                // all give true.
                string finance = Data.GetValue<string>("finance", "");
                if (string.IsNullOrEmpty(finance)) {
                    return false;
                }
                if (finance == "0") {
                    return false;
                } else {
                    return true;
                }
            }
        }
        /// <summary>
        /// 会计年度期间
        /// </summary>
        public static string AcYearPeriod {
            get {
                return Data.GetValue<string>("acyearperiod", "");
            }
        }

        /// <summary>
        /// 总账启账期间
        /// </summary>
        public static string IniAcPeriod {
            get {
                return Data.GetValue<string>("iniacperiod", "");
            }
        }
        /// <summary>
        /// 当前会计期间
        /// </summary>
        public static string AcPeriod {
            get {
                return Data.GetValue<string>("acperiod", "");
            }
        }

        /// <summary>
        /// 畅联服务器密钥
        /// </summary>
        public static string AppKey {
            get {
                return Data.GetValue<string>("appkey", "");
            }
        }

        /// <summary>
        /// 版本类型 零售:2 批发:0
        /// </summary>
        public static int TraDevVersion {
            get {
                // Defaults to 0 when tradeversion is missing. ReportDataSource.SetUnitQty compares
                // it with 2, and SupportDZT compares it with 0.
                return Data.GetValue<int>("tradeversion", 0);
            }
        }

        /// <summary>
        /// 分步处理操作引导系统
        /// </summary>
        public static string AcShowGuideInfo {
            get {
                // Looked up in mixed case, like YearPeriod.
                return Data.GetValue<string>("AcShowGuideInfo", "");
            }
        }

        /// <summary>
        /// 会计期间体系
        /// 0:静态会计期间体系 1:动态会计期间体系
        /// </summary>
        public static int AcPeriodSystem {
            get {
                // Same parsing as ShowTipTime: empty gives 0, other text goes through
                // Convert.ToInt32.
                var systemt = Data.GetValue<string>("acperiodsystem", "");
                if (!string.IsNullOrEmpty(systemt)) {
                    return Convert.ToInt32(systemt);
                }
                return 0;
            }
        }

        /// <summary>
        /// 凭证字编号体系
        /// 0:单一编号 1:分组编号
        /// </summary>
        public static int AcVoucherTypeGroup {
            get {
                return Data.GetValue<int>("acvouchertypegroup", 0);
            }
        }
        /// <summary>
        /// 多年度存放单据 1是 0否
        /// </summary>
        public static string MutiYearBill {
            get {
                // Returned as raw text, so callers compare with "1" or "0" themselves.
                return Data.GetValue<string>("mutiyearbill", string.Empty);
            }
        }

        #region 电子台
        /// <summary>
        /// 电子台:更新数量 1:分拣 2:拆零 3:不更新 
        /// </summary>
        public static string DZTUpdateQTY {
            get {
                // The settings in this region are returned as raw strings with an empty default;
                // codes such as "1" must be compared as text.
                return Data.GetValue<string>("dztupdateqty", string.Empty);
            }
        }
        /// <summary>
        /// 电子台:分拣更新数量的仓位 
        /// </summary>
        public static string DZTQTYISO {
            get {
                return Data.GetValue<string>("dztqtyiso", string.Empty);
            }
        }
        /// <summary>
        /// 电子台:更新方式 1:时点双向 2:时段批量 4:时点单向 0:添加库位 
        /// </summary>
        public static string DZTUpdateMode {
            get {
                return Data.GetValue<string>("dztupdatemode", string.Empty);
            }
        }
        /// <summary>
        /// 电子台:最后更新时间
        /// </summary>
        public static string DZTLastTime {
            get {
                return Data.GetValue<string>("dztlasttime", string.Empty);
            }
        }
        /// <summary>
        /// 电子台:在线状态 1:在线 0:离线
        /// </summary>
        public static string OLOnLine {
            get {
                return Data.GetValue<string>("olonline", string.Empty);
            }
        }
        /// <summary>
        /// 电子台:单据商品不重复
        /// </summary>
        public static bool NoneRepeat {
            get {
                // Reads the snlex2_nonerepeat key as a bool, defaulting to false.
                return Data.GetValue<bool>("snlex2_nonerepeat", false);
            }
        }
        #endregion




        /// <summary>
        /// 固定资产是否使用批次 0不使用 1使用
        /// </summary>
        public static int FixedMode {
            get {
                return Data.GetValue<int>("fixedmode", 0);
            }
        }

        /// <summary>
        /// 支付宝AppID
        /// </summary>
        public static string AliAppID {
            get {
                return Data.GetValue<string>("aliappid", string.Empty);
            }
        }

        /// <summary>
        /// 支付宝支付功能
        /// </summary>
        public static string AliPID {
            get {
                return Data.GetValue<string>("alipid", string.Empty);
            }
        }
        /// <summary>
        /// 支付宝开关 1开启 0关闭
        /// </summary>
        public static bool AliPay {
            get {
                // Same rule as FINANCE: a value that is non-empty and not "0" means on.
                string aliPay = Data.GetValue<string>("alipay", "");
                if (string.IsNullOrEmpty(aliPay)) {
                    return false;
                }
                if (aliPay == "0") {
                    return false;
                } else {
                    return true;
                }
            }
        }
        /// <summary>
        /// 口味替换面:口味
        /// </summary>
        public static string KwTypeName {
            get {
                // Passes a fixed label as the default when kwtypename is not set.
                return Data.GetValue<string>("kwtypename", "口味");
            }
        }

        /// <summary>
        /// 微信公众号AppID
        /// </summary>
        public static string WxPulicAppID {
            get {
                return Data.GetValue<string>("wxpulicappid", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号AppSecret
        /// </summary>
        public static string WxPulicAppSecret {
            get {
                return Data.GetValue<string>("wxpulicappsecret", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号AESKey
        /// </summary>
        public static string WxPulicEncodingAESKey {
            get {
                return Data.GetValue<string>("wxpulicencodingaeskey", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号默认卡券
        /// </summary>
        public static string WxPulicDefaultCardTypeID {
            get {
                return Data.GetValue<string>("wxpulicdefaultcardtypeid", string.Empty);
            }
        }

        /// <summary>
        /// 系统门店类型(0单体门店，1总部门店，2门店)
        /// </summary>
        public static int MenType {
            get {
                // An absent mentype key gives 0 without calling GetValue.
                if (!Data.ContainsKey("mentype")) {
                    return 0;
                }
                return Data.GetValue<int>("mentype", 0);
            }
        }

        /// <summary>
        /// 支付宝类型(0:SHA1,1:SHA256)
        /// </summary>
        public static int AliPayRsaType {
            get {
                return Data.GetValue<int>("alipayrsatype", 0);
            }
        }

        #region 行业判断属性
        /// <summary>
        /// 是否支持POS
        /// </summary>
        public static bool SupportPos {
            get {
                // The fully qualified DorneLix.TraDevVersion names the enum, because the bare name
                // inside SysData resolves to the TraDevVersion property; the property's int is
                // cast to that enum.
                var tradeVersion = (DorneLix.TraDevVersion)TraDevVersion;
                // Only Glory, Taste and Computer enable POS; any other value, including one with
                // no enum member, gives false.
                switch (tradeVersion) {
                    case DorneLix.TraDevVersion.Glory:
                    case DorneLix.TraDevVersion.Taste:
                    case DorneLix.TraDevVersion.Computer:
                        return true;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// 是否支持电子台
        /// </summary>
        public static bool SupportDZT {
            get {
                // Needs tradeversion 0 and a non-empty appkey.
                return (TraDevVersion == 0) && (!string.IsNullOrEmpty(AppKey));
            }
        }
        #endregion
    }
}
