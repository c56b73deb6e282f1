/*
 * Fixed values shared across the program: product identity and version text, numeric limits,
 * column-name keys for the entity tables, report-mode markers, accounting subject codes and one
 * process-wide timer. Everything except erpTimer is const, readonly or a get-only property, and
 * only MAX_DOUBLE, FULL_VERSION and DornelixVer are not plain literals. Subject codes are built in
 * five-digit segments: a five-digit class such as ASSETS_ID "00001", ten-digit subjects under a
 * class, and fifteen-digit sub-subjects that extend a ten-digit parent (CASH_ID extends
 * CASH_PARID_ID). As a result, string prefix tests on these codes follow the hierarchy.
 */
using System;
using SoftTool;
using CarpaModelLayer;
using LanmeLor;
using Galbenia.Web.Script;
using System.Timers;
using Carpa.Logging;

namespace DorneLix
{
    /// <summary>
    /// 系统参数(通常使用系统的分类)
    /// </summary>
    public class SystemDefine
    {
        public const string ProductName = "管家婆辉煌Online ";
        public const string ProductMark = "HHONLINE";
        public const string VirtualPath = "hhonline";
        public const string SystemDeition = "12.8"; //和LFile配置版本同步 //和各游戏里面的CommonGlobalclass中保持一致
        /// <summary>
        /// The digits of SystemDeition without the dot: "12.8" gives "128". This is the same
        /// three-digit form that TrayAppUtils.GetVerNo turns back into "12.8" by inserting a dot
        /// after two characters.
        /// </summary>
        public const string SYSTEM_VALIDNUMBER = "128"; //校验数字
        public const string SYSTEM_PUBDATE = "2013-04-15";
        /// <summary>
        /// TrayAppUtils.CreateDbHelper does not use this value; it sets its own CommandTimeout of
        /// 800000 on every helper it builds.
        /// </summary>
        public const int    dbHelperCommandTimeOut=2000;
        public const int pagerNumericCount = 5;
        public const string MultPayText = "现金银行多账户";
        /// <summary>
        /// Key name for the report mode; ReportModeList, ReportModeNode and ReportModeBill hold the
        /// single-letter values used with it.
        /// </summary>
        public const string ReportMode = "BrMode";
        public const string ReportModeList = "L";
        public const string ReportModeNode = "N";
        public const string ReportModeBill = "V";

        //获取产品名称和版本号用
        public static String DornelixVer { get { return "01"; } }
        //系统显示的版本号
        public static String FULL_VERSION { get { return Common.HHVer.Ver; }  }

        /// <summary>
        /// 系统里面最大的双精度小数
        /// </summary>
        public static readonly decimal MAX_DOUBLE = new decimal(SysMax);




        /// <summary>
        /// 系统中所有数字的最小值
        /// this.QTY.DbMaxValue			= 1000000000;
        /// this.QTY.DbMinValue			= -1000000000;
        /// </summary>
        public const int SysMax = 1000000000;
        /// <summary>
        /// Lower bound mirroring SysMax, so the pair spans -1,000,000,000 to 1,000,000,000.
        /// MAX_DOUBLE can be built from SysMax above its declaration because a const is fixed at
        /// compile time, so the static field never sees an unset value.
        /// </summary>
        public const int SysMin = -1000000000;
        public const int SysMaxdef = 999999999;//系统95版本有文字限制宽度只有9位
        /// <summary>
        /// Negative partner of SysMaxdef: 999,999,999 and its negative each have nine digits, one
        /// fewer than SysMax's ten.
        /// </summary>
        public const int SysMindef = -999999999;

        public const double DOUBLE_ZERO = 1e-9;

 
        /// <summary>
        /// 明文显示文本信息
        /// </summary>
        public const string HIDESTRING = "***";
        /// <summary>
        /// 系统管理员库编号
        /// </summary>
        public const string SysAdminID = "00000";
   
        /// <summary>
        /// Same string as SysAdminID, so the two names cannot be told apart by value alone.
        /// </summary>
        public const string RootID = "00000";//根目录ID

        /// <summary>
        /// Column-name keys come in groups of three per prefix (full name, user code, type id) and
        /// are all lowercase; the prefixes are used as they stand.
        /// </summary>
        public const string PFULLNAME = "pfullname";
        public const string PUSERCODE = "pusercode";
        public const string PTYPEID = "ptypeid";

        public const string KFULLNAME = "kfullname";
        public const string KUSERCODE = "kusercode";
        public const string KTYPEID = "ktypeid";

        public const string KWFULLNAME = "kwfullname";
        public const string KWUSERCODE = "kwusercode";
        public const string KWTYPEID = "kwtypeid";

        public const string BFULLNAME = "bfullname";
        public const string BTYPEID = "btypeid";
        public const string BUSERCODE = "busercode";
        public const string EFULLNAME = "efullname";
        public const string ETYPEID = "etypeid";
        public const string EUSERCODE = "eusercode";
        public const string AFULLNAME = "afullname";
        public const string ATYPEID = "atypeid";
        public const string AUSERCODE = "ausercode";


        /// <summary>
        /// Lowercase keys for line-value columns, in the same style as the entity keys above.
        /// </summary>
        public const string QTY = "qty";
        public const string PRICE = "price";
         
        public const string TOTAL = "total";
        public const string READONLY = "readonly";
        public const string DISCOUNT = "discount";
        /// <summary>
        /// 外借物品科目科目编号
        /// </summary>
        public const string LEND_OUT_STOCK = "9999999999";
        /// <summary>
        /// 借进物品科目科目编号
        /// </summary>
        public const string BORROW_IN_STOCK = "9999999998";
        
        /// <summary>
        /// 库存科目
        /// </summary>
        public const string GOODS_ID = "0000100001";
        /// <summary>
        /// [原料]库存科目
        /// </summary>
        public const string GOODS_ID_YF = "0000500003";
        /// <summary>
        /// A ten-digit subject under the five-digit class POWER_ID "00005", as is GOODS_ID_YF.
        /// </summary>
        public const string POWER_GAIN = "0000500002";
        /// <summary>
        /// A fifteen-digit code under the class ProcCost_ID "00006".
        /// </summary>
        public const string PRoc_Base_Cost = "000060000100001";
        /// <summary>
        /// 银行在手
        /// </summary>
        public const string CASH_PARID_ID = "0000100003";
        /// <summary>
        /// 现金科目
        /// </summary>
        public const string CASH_ID = "000010000300001";
        /// <summary>
        /// 银行科目
        /// </summary>
        public const string CASH_BANK_ID = "0000100004";
        /// <summary>
        /// A ten-digit subject in the assets class "00001".
        /// </summary>
        public const string PRoc_Half_Ptype = "0000100011";
        /// <summary>
        /// 应收款项科目
        /// </summary>
        public const string AR_ID = "0000100005";
        /// <summary>
        /// 应付款项科目
        /// </summary>
        public const string AP_ID = "0000200001";
        /// <summary>
        /// 预收款项科目
        /// </summary>
        public const string YR_ID = "0000200005";
        /// <summary>
        /// 预支款项科目
        /// </summary>
        public const string YP_ID = "0000100009";
        /// <summary>
        /// 保证金科目
        /// </summary>
        public const string SAVE_ID = "0000200006";
        /// <summary>
        /// 现金保证金科目
        /// </summary>
        public const string CASH_SAVE_ID = "000020000699999";
        /// <summary>
        /// 销项税科目
        /// </summary>
        public const string AR_SALETAX_ID = "000010000500002";
        /// <summary>
        /// 进项税科目
        /// </summary>
        public const string AP_BUYTAX_ID = "000020000100002";

        /// <summary>
        /// Same string as YP_ID, so both names resolve to one subject.
        /// </summary>
        public const string SENDGOODS_ID = "0000100009";
        /// <summary>
        /// COMMISSION_ID sits under assets "00001", while RECOMMISSION_ID below sits under debt
        /// "00002".
        /// </summary>
        public const string COMMISSION_ID = "0000100008";
        public const string RECOMMISSION_ID = "0000200003";
        /// <summary>
        /// 其他应收科目
        /// </summary>
        public const string OTHERAR_ID = "000010001499999";
        /// <summary>
        /// 其他应付科目
        /// </summary>
        public const string OTHERAP_ID = "000020001199999";
        /// <summary>
        /// 费用科目 今后伸缩性
        /// </summary>
        public const string EXPENSE_ID = "0000400003";

        /// <summary>
        /// 优惠总额
        /// </summary>
        public const string PREFERENTIAL_ID = "000040000390000";
        /// <summary>
        /// 其他收入科目
        /// </summary>
        public const string OTHER_INCOME_ID = "0000300003";
        /// <summary>
        /// 固定资科目
        /// </summary>
        public const string FIXED_ID = "0000100002";
        /// <summary>
        /// 待摊费用科目
        /// </summary>
        public const string WAIT_EXPENSE_ID = "0000100007";
        /// <summary>
        /// 产品销售收入
        /// </summary>
        public const string SALE_INCOME_ID = "0000300001";
        /// <summary>
        /// 产品销售成本
        /// </summary>
        public const string SALE_COST_ID = "0000400001";
        /// <summary>
        /// 税金固定科目 流动负债 应缴税费
        /// </summary>
        public const string TAX_ID = "0000200003";
        /// <summary>
        /// 租借物品
        /// </summary>
        public const string LEND_ID = "0000100006";
        /// <summary>
        /// 归还物品
        /// </summary>
        public const string LEND_BACK_ID = "0000100016";
        /// <summary>
        /// 卖出租借物品
        /// </summary>
        public const string LEND_SALE_ID = "0000100026";
        /// <summary>
        /// The borrow codes 0000200002, 0000200012 and 0000200022 under debt mirror the lend codes
        /// 0000100006, 0000100016 and 0000100026 under assets; the ninth digit tells the variants
        /// apart.
        /// </summary>
        public const string BORROW_ID = "0000200002";
        public const string BORROW_BACK_ID = "0000200012";
        public const string BORROW_BUY_ID = "0000200022";
        /// <summary>
        /// 其它设备科目
        /// </summary>
        public const string COMOTH_MACHIN_ID = "0000100010";
        /// <summary>
        /// 管理费用系统科目
        /// </summary>
        public const string FEE_ID = "000040000300005";
        /// <summary>
        /// 代销商品科目
        /// </summary>
        public const string SEND_GOODS_STOCK_ID = "9999900001";
        /// <summary>
        /// 佣金库存科目
        /// </summary>
        public const string COMMISSION_STOCK_ID = "9999900002";
        /// <summary>
        /// 退佣金库存科目
        /// </summary>
        public const string RECOMMISSION_STOCK_ID = "9999900003";
        /// <summary>
        /// Class prefixes for income and expense; SALE_INCOME_ID, OTHER_INCOME_ID, EXPENSE_ID and
        /// SALE_COST_ID each begin with one of them.
        /// </summary>
        public const string ALL_INCOME_ID = "00003";
        public const string ALL_EXPENSE_ID = "00004";
        /// <summary>
        /// 本年利润科目
        /// </summary>
        public const int PROFIT_RECNO = 19;
        /// <summary>
        /// 凭证表中分文行数
        /// </summary>
        public const int VchMaxRow =500;
        /// <summary>
        /// 资产类科目序列开头
        /// </summary>
        public const string ASSETS_ID = "00001";
        /// <summary>
        /// 负债类科目序列开头
        /// </summary>
        public const string DEBT_ID = "00002";
        /// <summary>
        /// 电费科目编号
        /// </summary>
        public const string POWER_ID = "00005";
        /// <summary>
        /// '[原料]生产成本科目
        /// </summary>
        public const string ProcCost_ID = "00006";
        /// <summary>
        /// 微信付款科目
        /// </summary>
        public const string WxPay_ID = "000010000400002"; 
        /// <summary>
        /// 到指定时间间隔时触发事件
        /// </summary>
        public static Timer erpTimer =new Timer();
    }
}
