/*
 * Keeps two process-wide caches of settings. Each is a HashObject in a static field, and SetData
 * or the Data setter replaces it wholesale. UserConfig only stores its hash. SysData also exposes
 * typed read-only properties that look up fixed lowercase keys in its hash. When their key is
 * absent, many SysData getters save a default to the server through BusinessCommServiceProxy and
 * return it without adding it to the hash; others just return a fallback value. A few SysData
 * helpers skip the cache and ask the service directly on every call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Graphics;
using Carpa.Windows.Common;
using System.Collections;
using Carpa.Collections;
using DorneLix.Common.Proxy;
using Carpa.Windows.Controls;
using DorneLix.Common;
using DorneLix.Proxy;


namespace ValtaRia
{
    /// <summary>
    /// All instances share one static hash, so calling SetData on any instance changes what the
    /// static Data property returns everywhere.
    /// </summary>
    public class UserConfig : IClientCacheConsumer
    {
        public const string CacheName = "userconfig";
        /// <summary>
        /// Starts as an empty hash, so reads made before any SetData call see missing keys rather
        /// than a null reference.
        /// </summary>
        private static IHashObject data = new HashObject();


        public static IHashObject Data
        {
            get
            {
                return data;
            }
            set
            {
                // Null is swapped for a fresh empty hash. This keeps the rule that data is never
                // null, which every getter relies on when it calls ContainsKey or GetValue without
                // a null check.
                if (value == null)
                    data = new HashObject();
                else
                    data = value;
            }
        }

        #region IClientCacheConsumer 成员

        public void SetData(object value)
        {
            // Rejects anything that is not an IHashObject, null included, because "null is
            // IHashObject" is false. So data cannot become null through this path either.
            if (!(value is IHashObject))
                throw new Exception(string.Format("不可预期的缓存值"));
            data = (IHashObject)value;
        }

        #endregion
    }

    /// <summary>
    /// SysConfig 的摘要说明
    /// 限制系统参数
    /// </summary>
    public class SysData : IClientCacheConsumer
    {

        public const string CacheName = "sysdata";

        /// <summary>
        /// Persists one named setting through a new proxy; the getters below call it to store their
        /// default when a key is missing. It leaves the local Data hash unchanged, so the saved
        /// value is not visible to the cached getters from this call alone.
        /// </summary>
        public static void SetSysData(string name, string value) {
            BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
            proxy.SaveSysData(name,value);
        }

        /// <summary>
        /// Reads straight from the service and bypasses the Data hash. IniOver uses this for its
        /// value even though it tests the cache for the key first.
        /// </summary>
        public static object GetSysData(string name)
        {
            BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
            return proxy.GetSysData(name);
        }

        /// <summary>
        /// 以Hash表形式返回泡泡配置
        /// </summary>
        /// <returns></returns>
        public static IList GetBubbleConfig()
        {
            // Returns the raw list of configuration rows. BubbleConfig folds this list into a hash
            // that maps each name to a flag.
            BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
            return proxy.GetBubbleConfig();
        }

        /// <summary>
        /// 是否有POS数据
        /// </summary>
        /// <returns></returns>
        public static bool HadPosData()
        {
            // Asks the service on every call; nothing here caches the answer.
            BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
            return proxy.HadPosData();
        }

        /// <summary>
        /// Same contract as in UserConfig: a static hash shared by every instance and by all the
        /// static getters, never null and empty until SetData or the Data setter replaces it.
        /// </summary>
        private static IHashObject data = new HashObject();

        public static IHashObject Data
        {
            get
            {
                return data;
            }
            set
            {
                // Null becomes an empty hash, so getters then take their missing-key branches
                // instead of throwing.
                if (value == null)
                    data = new HashObject();
                else
                    data = value;
            }
        }

        #region IClientCacheConsumer 成员

        public void SetData(object value)
        {
            // Null and non-hash values are rejected with an exception; only a real IHashObject
            // replaces the cache.
            if (!(value is IHashObject))
                throw new Exception(string.Format("不可预期的缓存值"));
            data = (IHashObject)value;
        }

        #endregion
        #region 系统级参数
        /// <summary>
        /// 批零库存控制
        /// </summary>
        public static int BalanceMode
        {
            get
            {
                // Seeding pattern used by many getters below. When the key is absent, the default
                // is saved to the server and returned, but it is not put into Data. Each later
                // read while the key is still absent therefore repeats the save call.
                if (!Data.ContainsKey("balancemode"))
                {
                    SetSysData("balancemode", "0");
                    return 0;
                }
                else
                    return Data.GetValue<int>("balancemode");
            }
        }
        /// <summary>
        /// 期初年月
        /// </summary>
        public static int Period
        {
            get
            {
                // Zero is both the value seeded to the server and the value returned on a first
                // read from a cache without this key.
                if (!Data.ContainsKey("period"))
                {
                    SetSysData("period", "0");
                    return 0;
                }
                else
                    return Data.GetValue<int>("period");
            }
        }

        /// <summary>
        /// 使用批发“同款同价原则”的控制
        /// 0不控制，1同款同价。2同款同额
        /// </summary>
        public static int UseSameCostMode
        {
            get
            {
                // A missing key seeds and returns 0, the first value listed in the doc comment
                // above.
                if (!Data.ContainsKey("usesamecostmode"))
                {
                    SetSysData("usesamecostmode", "0");
                    return 0;
                }
                else
                    return Data.GetValue<int>("usesamecostmode");
            }
        }
        /// <summary>
        /// 年度开帐期
        /// </summary>
        public static int YearPeriod
        {
            get
            {
                // Same seeding rule as Period, under its own key.
                if (!Data.ContainsKey("yearperiod"))
                {
                    SetSysData("yearperiod", "0");
                    return 0;
                }
                else
                    return Data.GetValue<int>("yearperiod");
            }
        }

        /// <summary>
        /// 0：为初始化开单，1：为未初始化开单。
        /// </summary>
        public static int IniOver
        {
            get
            {
                // Only the key's presence is tested in the cache. The returned value comes from a
                // fresh GetSysData call, passed to FormatData.ObjToInt32 with 0 as its second
                // argument, so a value held in Data is not what gets returned. A missing key
                // yields 0, which BusinessComm.IsInitialed treats as initialized.
                if (!Data.ContainsKey("iniover"))
                {
                    SetSysData("iniover", "0");
                    return 0;
                }
                else
                    return FormatData.ObjToInt32(GetSysData("iniover"), 0);
            }
        }
        /// <summary>
        /// 输入唤回日志天数
        /// </summary>
        public static string WorkLogDays
        {
            get
            {
                // String settings use an empty string as both the seeded and the returned default.
                if (!Data.ContainsKey("worklogdays"))
                {
                    SetSysData("worklogdays", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("worklogdays");
            }
        }
        /// <summary>
        /// 赠券份数
        /// </summary>
        public static string ZqQty
        {
            get
            {
                // The ToLower calls in this group leave the already-lowercase key literals
                // unchanged, so the lookup uses the same key that ContainsKey tested.
                if (!Data.ContainsKey("zq_qty"))
                {
                    SetSysData("zq_qty", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("zq_qty".ToLower());
            }
        }
        /// <summary>
        /// 赠券类型(1.赠券 2.尾数券）
        /// </summary>
        public static string ZqType
        {
            get
            {
                // Missing key: saves an empty string and returns it; no numeric parsing is done on
                // the stored type code.
                if (!Data.ContainsKey("zq_type"))
                {
                    SetSysData("zq_type", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("zq_type".ToLower());
            }
        }
        /// <summary>
        /// 赠送方式1.满赠  2：超赠达优惠金额计算
        /// </summary>
        public static string WaveType
        {
            get
            {
                // Kept as a string. Callers compare or parse the code themselves; an absent key
                // gives an empty string.
                if (!Data.ContainsKey("wave_type"))
                {
                    SetSysData("wave_type", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("wave_type".ToLower());
            }
        }
        /// <summary>
        /// 以年为时段优惠
        /// </summary>
        public static string TimeY
        {
            get
            {
                // Same empty-string seeding as the other string settings in this group.
                if (!Data.ContainsKey("time_y"))
                {
                    SetSysData("time_y", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("time_y".ToLower());
            }
        }
        /// <summary>
        /// 以月为时段优惠
        /// </summary>
        public static string TimeM
        {
            get
            {
                if (!Data.ContainsKey("time_m"))
                {
                    SetSysData("time_m", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("time_m".ToLower());
            }
        }
        /// <summary>
        /// 从日期
        /// </summary>
        public static string BeginDate
        {
            get
            {
                // Dates in this group are stored and returned as strings, with an empty string as
                // the seeded default.
                if (!Data.ContainsKey("begindate"))
                {
                    SetSysData("begindate", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("begindate".ToLower());
            }
        }
        /// <summary>
        /// 赠券份数
        /// </summary>
        public static string ZqQtys
        {
            get
            {
                // The properties ending in s read separate keys ending in _s but follow the same
                // seeding rule as their counterparts above.
                if (!Data.ContainsKey("zq_qty_s"))
                {
                    SetSysData("zq_qty_s", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("zq_qty_s".ToLower());
            }
        }
        /// <summary>
        /// 赠券类型(1.赠券 2.尾数券）
        /// </summary>
        public static string ZqTypes
        {
            // Reads without a presence check and without seeding, so the result for an absent key
            // is whatever HashObject.GetValue returns in that case.
            get { return Data.GetValue<string>("zq_type_s".ToLower()); }
        }
        /// <summary>
        /// 赠送方式1.满赠  2：超赠达优惠金额计算
        /// </summary>
        public static string WaveTypes
        {
            get
            {
                if (!Data.ContainsKey("wave_type_s"))
                {
                    SetSysData("wave_type_s", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("wave_type_s".ToLower());
            }
        }
        /// <summary>
        /// 以年为时段优惠
        /// </summary>
        public static string TimeYs
        {
            get
            {
                if (!Data.ContainsKey("time_y_s"))
                {
                    SetSysData("time_y_s", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("time_y_s".ToLower());
            }
        }
        /// <summary>
        /// 以月为时段优惠
        /// </summary>
        public static string TimeMs
        {
            get
            {
                if (!Data.ContainsKey("time_m_s"))
                {
                    SetSysData("time_m_s", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("time_m_s".ToLower());
            }
        }
        /// <summary>
        /// 从日期
        /// </summary>
        public static string BeginDates
        {
            get
            {
                if (!Data.ContainsKey("begindate_s"))
                {
                    SetSysData("begindate_s", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("begindate_s".ToLower());
            }
        }

        /// <summary>
        /// 读系统中是否含无限库存
        /// </summary>
        /// <returns></returns>
        public static string Getxunikucun
        {
            get
            {
                // Seeds an empty string when the key is missing, like the other string settings.
                if (!Data.ContainsKey("xunikucun"))
                {
                    SetSysData("xunikucun", "");
                    return "";
                }
                else
                    return Data.GetValue<string>("xunikucun");
            }
        }
        /// <summary>
        /// 自动补单数量公式
        /// </summary>
        public static string Replenish
        {
            get
            {
                if (!Data.ContainsKey("replenish"))
                {
                    // The default is a non-empty formula text, saved with its surrounding spaces.
                    // The identical literal is returned, so the first read and later server-backed
                    // reads give the same text.
                    SetSysData("replenish", " 平均销量 * 销售天数 ");
                    return " 平均销量 * 销售天数 ";
                }
                else
                    return Data.GetValue<string>("replenish");
            }
        }

        /// <summary>
        /// 优惠器配置
        /// </summary>
        public static string DiscountCreatorConfig
        {
            get
            {
                // An absent key seeds and returns an empty configuration string. Otherwise the
                // stored text is returned as is, with no parsing here.
                if (!Data.ContainsKey("discountcreatorconfig"))
                {
                    SetSysData("discountcreatorconfig", "");
                    return "";
                }
                return Data.GetValue<string>("discountcreatorconfig");
            }
        }

        public static string StartDate 
        { 
            get 
            {
                // Returns an empty string and saves it when no start date is stored; the value is
                // never parsed as a date here.
                if (!Data.ContainsKey("startdate"))
                {
                    SetSysData("startdate", "");
                    return "";
                }
                return Data.GetValue<string>("startdate");
            } 
        }
        /// <summary>
        /// Reads the same tradeversion key as TraDevVersion, but calls GetValue without a default
        /// argument.
        /// </summary>
        public static int Product_Trade { get { return Data.GetValue<int>("tradeversion"); } }
        public static string EndDate
        {
            get 
            {
                if (!Data.ContainsKey("enddate"))
                {
                    SetSysData("enddate", "");
                    return "";
                }
                return Data.GetValue<string>("enddate");
            }
        }

        public static string UnSaleName
        {
            get
            {
                // Same seeding rule as the date strings: an empty string is saved and returned
                // when the key is absent.
                if (!Data.ContainsKey("unsalename"))
                {
                    SetSysData("unsalename", "");
                    return "";
                }
                return Data.GetValue<string>("unsalename");
            }
        }

        public static string FullSaleName
        {
            get
            {
                if (!Data.ContainsKey("fullsalename"))
                {
                    SetSysData("fullsalename", "");
                    return "";
                }
                return Data.GetValue<string>("fullsalename");
            }
        }

        public static int Intellectivestocktruncateoptn 
        {
            get
            {
                // An empty stored string is treated like a missing key and reseeds "0". For
                // example, a stored "" leads to saving "0" and returning 0. Any other stored value
                // is read as an int, with 0 as the default argument.
                if (!Data.ContainsKey("intellectivestocktruncateoptn") || Data.GetValue<string>("intellectivestocktruncateoptn") == "")
                {
                    SetSysData("intellectivestocktruncateoptn", "0");
                    return 0;
                }
                else
                    return Data.GetValue<int>("intellectivestocktruncateoptn",0);
            }
        }

        /// <summary>
        /// The percentage settings read without seeding; an absent key is left to GetValue's own
        /// handling.
        /// </summary>
        public static decimal UnSalePercent { get { return Data.GetValue<decimal>("unsalepercent"); } }
        public static decimal FullSalePercent { get { return Data.GetValue<decimal>("fullsalepercent"); } }
        public static decimal UnSaleDiscountPercent { get { return Data.GetValue<decimal>("unsalediscountpercent"); } }
        public static decimal FullSaleDiscountPercent { get { return Data.GetValue<decimal>("fullsalediscountpercent"); } }

        /// <summary>
        /// Returns the stored expression text without any presence check or seeding.
        /// </summary>
        public static string PromoPriceExpress { get { return Data.GetValue<string>("promopriceexpress"); } }

        /// <summary>
        /// 大掌柜的Key
        /// </summary>
        public static string AppKey { get { return Data.GetValue<string>("appkey", ""); } } 
		
        //条形码标识 0无对应小票条码格式
        public static int BarIdent
        {
            get
            {
                // From here on, most settings only pass a fallback to GetValue and never call the
                // service, so an absent key returns the fallback without saving it.
                return Data.GetValue<int>("barident", 0);
            }
        }
        //无条形码商品取消单位用0取消 1带出新单位
        public static int PtypeBar
        {
            get
            {
                return Data.GetValue<int>("ptypebar", 0);
            }
        }
        //商品以大单位销售0否 1是
        public static int SaleTotal
        {
            get
            {
                return Data.GetValue<int>("saletotal", 0);
            }
        }
        //散装商品默认取消0否1是2自动
        public static int PtypeWeight
        {
            get
            {
                return Data.GetValue<int>("ptypeweight", 0);
            }
        }
        //码秤打印统一标识码键入位置
        public static string IdentCode
        {
            get
            {
                return Data.GetValue<string>("identcode", string.Empty);
            }
        }
        //码秤价表类型
        public static int BarPosType
        {
            get
            {
                // Unlike its neighbours, this setting falls back to 2 rather than 0.
                return Data.GetValue<int>("barpostype", 2);
            }
        }
        //按零售商品盘点
        public static bool RetailPtypeCon
        {
            get
            {
                // Read as a bool with false as the fallback, so a missing key disables the option.
                return Data.GetValue<bool>("retail_ptypecon", false);
            }
        }
        //中价销售取消金额不让为0
        public static bool RetailMWipeZero
        {
            get
            {
                return Data.GetValue<bool>("retailmwipezero", false);
            }
        }
        //中位价销售取消的最小值
        public static decimal RetailMWipTotal
        {
            get
            {
                // A missing key gives a minimum of 0.
                return Data.GetValue<decimal>("retailmwiptotal", 0);
            }
        }
        //存为0取消单据
        public static int RetailSaveOption
        {
            get
            {
                // Integer option with 0 as the fallback, which the comment above ties to the save
                // behaviour.
                return Data.GetValue<int>("retail_save_option", 0);
            }
        }
        //取整设置
        public static int RetailQz
        {
            get
            {
                return Data.GetValue<int>("retailqz", 0);
            }
        }
        //取负变0 0不变 1.变整数 2变0
        public static int RetailZero
        {
            get
            {
                // The fallback 0 matches the first case listed in the comment above.
                return Data.GetValue<int>("retailzero", 0);
            }
        }

        //小票自动打印
        public static bool JSPrint
        {
            get 
            {
                // Only an integer value of exactly 1 turns this on. For example, 0, 2 or a missing
                // key all give false.
                return Data.GetValue<int>("js_print", 0) == 1; 
            }
        }

        //自动备份天数
        public static int BackDays 
        {
            get
            {
                // Number of days, 0 when unset; this getter does no range checking.
                return Data.GetValue<int>("autobakupdays", 0);
            }
        }

        //最后备份日期
        public static string BackDates
        {
            get
            {
                // Kept as text; an empty string means no date is stored in the cache.
                return Data.GetValue<string>("lastbakupdate", string.Empty);
            }
        }

        //公司名称
        public static string CompanyFullname
        {
            get
            {
                // The company details below are plain text reads with an empty-string fallback and
                // no seeding.
                return Data.GetValue<string>("companyfullname", string.Empty);
            }
        }

        //电话
        public static string Telephone
        {
            get 
            {
                return Data.GetValue<string>("tel",string.Empty);
            }
        }

        //地址
        public static string Address
        {
            get
            {
                return Data.GetValue<string>("address", string.Empty);
            }
        }

        //传真
        public static string FaxNo
        {
            get
            {
                return Data.GetValue<string>("FaxNo", string.Empty);
            }
        }
        
        //税号
        public static string TaxNo
        {
            get
            {
                return Data.GetValue<string>("taxno", string.Empty);
            }
        }

        //银行及税号
        public static string SBank
        {
            get
            {
                return Data.GetValue<string>("bankandtaxno", string.Empty);
            }
        }

        //软件加密单位
        public static string Dog_Company
        {
            get
            {
                return Data.GetValue<string>("dog_company", string.Empty);
            }
        }
        
        //软件首次使用日期
        public static string Dog_FirstUseDate
        {
            get
            {
                return Data.GetValue<string>("dog_firstusedate","");
            }
        }

        //加密狗注册日期
        public static string Dog_RegDate
        {
            get
            {
                return Data.GetValue<string>("dog_regdate", "");
            }
        }

        //门店软件首次使用日期
        public static string SoftFirstUseDate
        {
            get
            {
                return Data.GetValue<string>("softfirstusedate", "");
            }
        }

        //加密狗区域
        public static string Dog_Area
        {
            get
            {
                return Data.GetValue<string>("dog_area", "");
            }
        }

        //开发商加密狗号
        public static string Dog_DogNo
        {
            get
            {
                return Data.GetValue<string>("dog_dogno", "");
            }
        }

        //软件注册号
        public static string Dog_CardNo
        {
            get
            {
                return Data.GetValue<string>("dog_cardno", "");
            }
        }

        //三方系统验证类型
        public static string ValidateType
        {
            get
            {
                return Data.GetValue<string>("validatetype", "");
            }
        }

        //三方系统过期提示
        public static string ValidateInfo
        {
            get
            {
                return Data.GetValue<string>("validateinfo", "");
            }
        }
        //卷烟系统状态监控
        public static string HHMSG
        {
            get
            {
                return Data.GetValue<string>("hhmsg", "");
            }
        }
        //期初初始化的时候自动转到新账的开关
        public static bool FINANCE
        {
            get
            {
                // Any non-empty value other than "0" counts as on. For example, "1" or "yes" give
                // true, while "0", "" or a missing key give false.
                string value = Data.GetValue<string>("finance", "");
                if (string.IsNullOrEmpty(value))
                    return false;
                if (value == "0")
                {
                    return false;
                }
                return true;
            }
        }
        //新账当前年度会计月份
        public static string AcYearPeriod
        {
            get
            {
                // The accounting-period values below are returned as raw strings; parsing, if any,
                // is left to callers.
                return Data.GetValue<string>("acyearperiod", "");
            }
        }

        //新账初始化会计月份
        public static string IniAcPeriod
        {
            get
            {
                return Data.GetValue<string>("iniacperiod", "");
            }
        }

        //新账当前会计月份
        public static string AcPeriod
        {
            get
            {
                return Data.GetValue<string>("acperiod", "");
            }
        }

        public static int TraDevVersion
        {
            // Integer form of the trade version; a missing key gives 0. SupportPos casts it to the
            // TraDevVersion enum and SupportDZT compares it with one of its members.
            get { return Data.GetValue<int>("tradeversion", 0); }
        }

        public static string AcShowGuideInfo
        {
            get
            {
                return Data.GetValue<string>("acshowguideinfo", "");
            }
        }

        //新账会计体系
        public static int AcPeriodSystem
        {
            get
            {
                // A non-empty value must be numeric text, since Convert.ToInt32 throws a
                // FormatException otherwise. An empty or missing value gives 0. Example: "3"
                // becomes 3.
                string value = Data.GetValue<string>("acperiodsystem", "");
                if (!string.IsNullOrEmpty(value))
                {
                    return Convert.ToInt32(value);
                }
                else
                    return 0;
            }
        }

        //新账单据类别
        public static int AcVoucherTypeGroup
        {
            get
            {
                // Parsed exactly like AcPeriodSystem: empty or missing gives 0, and non-numeric
                // text throws.
                string value = Data.GetValue<string>("acvouchertypegroup", "");
                if (!string.IsNullOrEmpty(value))
                {
                    return Convert.ToInt32(value);
                }
                else
                    return 0;
            }
        }

        //系统提示泡的显示时间间隔 默认24小时
        public static int ShowTipTime
        {
            get
            {
                // Empty or missing gives 0 here. Any other value goes through Convert.ToInt32,
                // with the same numeric-text precondition as the two settings above.
                string value = Data.GetValue<string>("showtiptime", "");
                if (!string.IsNullOrEmpty(value))
                {
                    return Convert.ToInt32(value);
                }
                else
                    return 0;
            }
        }

        public static IHashObject BubbleConfig
        {
            get
            {
                // Built lazily on the first read. The service's row list is folded into a hash
                // from each row's valuename to its stats flag, stored in Data under bubbleconfig,
                // and returned. Later reads return the cached entry until Data is replaced, which
                // forces a rebuild on the next read.
                if (!Data.ContainsKey("bubbleconfig"))
                {
                    IList ilist = GetBubbleConfig();
                    IHashObject cfg = new HashObject();
                    foreach (IHashObject hash in ilist)
                    {
                        // Missing fields become an empty-string name or a false flag, so rows
                        // without a valuename all target the same empty key.
                        cfg.Add(hash.GetValue<string>("valuename", string.Empty), hash.GetValue<bool>("stats", false));
                    }
                    // Unlike the seeding getters, this one writes into Data, so the service is
                    // called only once for each cache value.
                    Data.Add("bubbleconfig", cfg);
                    return cfg;
                }
                return Data.GetValue<IHashObject>("bubbleconfig");
            }
        }
        //是否允许建立多年的单据
        public static string MutiYearBill
        {
            get
            {
                return Data.GetValue<string>("mutiyearbill", string.Empty);
            }
        }
        //打折方式选项
        public static string DZTUpdateQTY
        {
            get
            {
                return Data.GetValue<string>("dztupdateqty", string.Empty);
            }
        }
        //打折方式几个数[1.原价销售 2.原价脱销 3.原价滞销 ]
        public static string DZTQTYISO
        {
            get
            {
                return Data.GetValue<string>("dztqtyiso", string.Empty);
            }
        }
        //打折模式[0.同进同走重构成本和库存 1.重构成本和库存2.原价滞销后追加打折]
        public static string DZTUpdateMode
        {
            get
            {
                return Data.GetValue<string>("dztupdatemode", string.Empty);
            }
        }
        //上次打折时间
        public static string DZTLastTime
        {
            get
            {
                return Data.GetValue<string>("dztlasttime", string.Empty);
            }
        }
        //是否开启在线盘点
        public static string OLOnLine
        {
            get
            {
                return Data.GetValue<string>("olonline", string.Empty);
            }
        }
        //手持机序列号不重复
        public static bool NoneRepeat
        {
            get
            {
                // Stored as a bool under its own key; false when absent.
                return Data.GetValue<bool>("snlex2_nonerepeat", false);
            }
        }

        /// <summary>
        /// 定档模式
        /// 0是滑动定档 1是固定定档
        /// </summary>
        public static int FixedMode
        {
            get
            {
                // Integer mode with 0 as the fallback; the meaning of each value is given in the
                // comment above.
                return Data.GetValue<int>("fixedmode", 0);
            }
        }
        /// <summary>
        /// 支付宝商户号
        /// </summary>
        public static string AliAppID
        {
            get
            {
                return Data.GetValue<string>("aliappid", string.Empty);
            }
        }

        /// <summary>
        /// 支付宝合作者身份ID
        /// </summary>
        public static string AliPID
        {
            get
            {
                return Data.GetValue<string>("alipid", string.Empty);
            }
        }

        public static bool AliPay
        {
            get
            {
                // Same rule as FINANCE: only an empty or missing value or exactly "0" gives false.
                string value = Data.GetValue<string>("alipay", "");
                if (string.IsNullOrEmpty(value))
                    return false;
                if (value == "0")
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 卡口味名称
        /// </summary>
        public static string KwTypeName
        {
            get 
            {
                // A missing key returns the built-in default name straight from GetValue, with no
                // service call. Only a key that is present with a null or empty value takes the
                // reset branch below.
                string kwTypeName = Data.GetValue<string>("kwtypename", "口味");
                if (string.IsNullOrEmpty(kwTypeName))
                {
                    BusinessCommServiceProxy proxy = new BusinessCommServiceProxy();
                    // Asks the server to restore its default name, then writes the same default
                    // into Data so the next read returns it without another call.
                    proxy.SetDefaultKwTypeName();
                    Data["kwtypename"] = "口味";
                    return "口味";
                }
                else
                {
                    return kwTypeName;
                }
            }
        }
        /// <summary>
        /// 微信公众号appId
        /// </summary>
        public static string WxPulicAppID
        {
            get
            {
                // The account settings below return an empty string when unset and are never
                // seeded.
                return Data.GetValue<string>("wxpulicappid", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号appsecret
        /// </summary>
        public static string WxPulicAppSecret
        {
            get
            {
                return Data.GetValue<string>("wxpulicappsecret", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号数据加密密钥
        /// </summary>
        public static string WxPulicEncodingAESKey
        {
            get
            {
                return Data.GetValue<string>("wxpulicencodingaeskey", string.Empty);
            }
        }

        /// <summary>
        /// 微信公众号会员类型ID
        /// </summary>
        public static string WxPulicDefaultCardTypeID
        {
            get
            {
                return Data.GetValue<string>("wxpulicdefaultcardtypeid", string.Empty);
            }
        }
        #endregion

        #region 门店版设置
        /// <summary>
        /// 门店版类型
        /// 0总店 1分店 2单店
        /// </summary>
        public static int MenType
        {
            get
            {
                // A missing key and an empty-string value both give 0. The empty check is done on
                // the string form, so GetValue<int> only sees a non-empty value. Nothing is saved
                // to the server here.
                if (!Data.ContainsKey("mentype"))
                    return 0;
                if (Data.GetValue<string>("mentype", "0") == "")
                    return 0;
                return Data.GetValue<int>("mentype", 0);                
            }
        }

        /// <summary>
        /// 门店编号
        /// </summary>
        public static int MendianId
        {
            get
            {
                // Returns 0 without any service call when the key is absent.
                if (!Data.ContainsKey("mendianid"))
                    return 0;
                return Data.GetValue<int>("mendianid", 0);
            }
        }

        /// <summary>
        /// 门店调拨仓库
        /// </summary>
        public static string MenInStock 
        {
            get 
            {
                // An absent key returns an empty string; no default is saved to the server.
                if (!Data.ContainsKey("meninstock"))
                    return string.Empty;
                return Data.GetValue<string>("meninstock", string.Empty);
            }
        }

        /// <summary>
        /// 门店调拨往来单位
        /// </summary>
        public static string MenInBtype
        {
            get
            {
                if (!Data.ContainsKey("meninbtype"))
                    return string.Empty;
                return Data.GetValue<string>("meninbtype", string.Empty);
            }
        }

        /// <summary>
        /// 直送门店
        /// </summary>
        public static string JMMenName
        {
            get
            {
                // Same early return as the other store settings: an empty string when the key is
                // absent.
                if (!Data.ContainsKey("jmmenname"))
                    return string.Empty;
                return Data.GetValue<string>("jmmenname", string.Empty);
            }
        }

        /// <summary>
        /// 直送门店编号
        /// </summary>
        public static int JMMenDianID
        {
            get
            {
                // Returns 0 when the key is absent, and the stored integer otherwise.
                if (!Data.ContainsKey("jmmendianid"))
                    return 0;
                return Data.GetValue<int>("jmmendianid", 0);
            }
        }

        #endregion

        #region 支付宝配置相关
        /// <summary>
        /// 支付宝秘钥类型
        /// </summary>
        public static int AliPayRsaType
        {
            get
            {
                // Integer type code with 0 as the fallback when unset.
                return Data.GetValue<int>("alipayrsatype", 0);
            }
        }
        #endregion

        /// <summary>
        /// 是否支持Pos
        /// </summary>
        public static bool SupportPos
        {
            get
            {
                // Casts the stored integer to the TraDevVersion enum. BatchAndRetail, RetailAndPos
                // and StoreAndPos return true. RetailAndNotPos and any other value, including
                // integers that match no member, fall through to false.
                DorneLix.Proxy.TraDevVersion ver = (DorneLix.Proxy.TraDevVersion)TraDevVersion;
                switch (ver)
                {
                    case DorneLix.Proxy.TraDevVersion.BatchAndRetail:
                    case DorneLix.Proxy.TraDevVersion.RetailAndPos:
                    case DorneLix.Proxy.TraDevVersion.StoreAndPos:
                        return true;

                    case DorneLix.Proxy.TraDevVersion.RetailAndNotPos:
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// 大掌柜支持
        /// </summary>
        public static bool SupportDZT
        {
            get
            {
                // Needs both the BatchAndRetail trade version and a non-empty AppKey; either
                // condition alone gives false.
                return TraDevVersion == (int)DorneLix.Proxy.TraDevVersion.BatchAndRetail && !string.IsNullOrEmpty(AppKey);
            }
        }
    }
}
