/*
 * Central store of fixed values and process-wide settings for the client: id strings for system
 * accounts and categories, numeric limits, the field keys that rows and bill grids are indexed by,
 * bill column captions, cost-mode codes and control version strings. Category and account ids
 * follow the layout SelectorUtils relies on, five characters per level, so CASH_ID
 * "000010000300001" sits under CASH_PARID_ID "0000100003", which sits under ASSETS_ID "00001".
 * Field keys such as PTYPEID, PUSERCODE and PFULLNAME are the same strings
 * SelectorUtils.ConverData writes, and "p" plus "typeid" yields PTYPEID. Const members are
 * compiled into every caller, so changing one means rebuilding those callers; the static fields in
 * the later regions are shared mutable state holding their type's default until some code assigns
 * them.
 */
using System;
using System.Windows.Controls;
using DorneLix.Proxy;

namespace ValtaRia.Common
{
    /// <summary>
    /// 系统定义
    /// </summary>
    /// <remarks>
    /// 系统定义中包含有影响服务器和客户端软件的全局信息
    /// </remarks>
    public class SystemDefine
    {
        #region 系统定义
        public const string ProductMark = "HHONLINE";

        /// <summary>
        /// 隐藏串
        /// </summary>
        public const string HIDESTRING = "***";

        /// <summary>
        /// 系统管理员编号
        /// </summary>
        public const string SysAdminID = "00000";

        /// <summary>
        /// 系统管理员名称
        /// </summary>
        public const string SysAdminNAME = "管理员";

        /// <summary>
        /// 根编号
        /// </summary>
        public const string RootID = "00000";

        /// <summary>
        /// 最大数值
        /// </summary>
        public const decimal MAX_DOUBLE = 1000000000;
        
        /// <summary>
        /// 最大金额
        /// </summary>
        public const decimal TotalLimit = 1000000000;

        /// <summary>
        /// 最大数量
        /// </summary>
        public const decimal QtyMaxLimit = 1000000000;

        /// <summary>
        /// 最小数量
        /// </summary>
        public const decimal QtyMinLimit = -1000000000;

        ///<summary>
        /// 最大数值
        ///</summary>
        public const int SysMax = 1000000000;
        /// <summary>
        /// 最小数值
        /// </summary>
        public const int SysMin = -1000000000;

        /// <summary>
        /// 最大数值
        /// </summary>
        public const int SysMaxdef = 999999999;

        /// <summary>
        /// 最小数值
        /// </summary>
        public const int SysMindef = -999999999;

        /// <summary>
        /// 现金银行多账户
        /// </summary>
        public const string MultPayText = "现金银行多账户";

        /// <summary>
        /// ReportMode is a key, and the three one-letter constants after it are values grouped with
        /// it; they differ only in that letter, so comparisons have to use the exact,
        /// case-sensitive string.
        /// </summary>
        public const string ReportMode = "BrMode";
        public const string ReportModeList = "L";
        public const string ReportModeNode = "N";
        public const string ReportModeBill = "V";

        /// <summary>
        /// 通用品名段
        /// </summary>
        public const string PFULLNAME = "pfullname";


        /// <summary>
        /// 通用编号段
        /// </summary>
        public const string PUSERCODE = "pusercode";

        /// <summary>
        /// 通用商品编号段
        /// </summary>
        public const string PTYPEID = "ptypeid";

        /// <summary>
        /// 通用单位名称段
        /// </summary>
        public const string KFULLNAME = "kfullname";

        /// <summary>
        /// 通用单位编号段
        /// </summary>
        public const string KUSERCODE = "kusercode";

        /// <summary>
        /// 通用单位编号段
        /// </summary>
        public const string KTYPEID = "ktypeid";

        /// <summary>
        /// 通用单位名称附属段
        /// </summary>
        public const string KFULLNAME2 = "kfullname2";

        /// <summary>
        /// 通用单位编号附属段
        /// </summary>
        public const string KUSERCODE2 = "kusercode2";

        /// <summary>
        /// 通用单位编号附属段
        /// </summary>
        public const string KTYPEID2 = "ktypeid2";

        /// <summary>
        /// These two keys are "ktypeid2" followed by "usercode" or "name", a different pattern from
        /// KUSERCODE2 and KFULLNAME2, which put the 2 at the end; the two pairs are distinct keys.
        /// </summary>
        public const string KTYPEID2USERCODE = "ktypeid2usercode";
        public const string KTYPEID2NAME = "ktypeid2name";

        /// <summary>
        /// 通用经手人名称段
        /// </summary>
        public const string BFULLNAME = "bfullname";


        /// <summary>
        /// 通用经手人编号段
        /// </summary>
        public const string BTYPEID = "btypeid";


        /// <summary>
        /// 通用业务员编号段
        /// </summary>
        public const string BUSERCODE = "busercode";


        /// <summary>
        /// 通用业务员名称段
        /// </summary>
        public const string EFULLNAME = "efullname";


        /// <summary>
        /// 通用业务员编号段
        /// </summary>
        public const string ETYPEID = "etypeid";


        /// <summary>
        /// 通用业务员编号段
        /// </summary>
        public const string EUSERCODE = "eusercode";


        /// <summary>
        /// 通用账户名称段
        /// </summary>
        public const string AFULLNAME = "afullname";


        /// <summary>
        /// 通用账户编号段
        /// </summary>
        public const string ATYPEID = "atypeid";


        /// <summary>
        /// 通用账户编号段
        /// </summary>
        public const string AUSERCODE = "ausercode";


        /// <summary>
        /// 通用仓库名称段
        /// </summary>
        public const string KWFULLNAME = "kwfullname";


        /// <summary>
        /// 通用仓库编号段
        /// </summary>
        public const string KWTYPEID = "kwtypeid";


        /// <summary>
        /// 通用仓库编号段
        /// </summary>
        public const string KWUSERCODE = "kwusercode";


        /// <summary>
        /// 通用往来单位名称段
        /// </summary>
        public const string SLFULLNAME = "slfullname";

        /// <summary>
        /// 通用往来单位编号段
        /// </summary>
        public const string SLTYPEID = "sltypeid";

        /// <summary>
        /// 通用往来单位编号段
        /// </summary>
        public const string SLUSERCODE = "slusercode";

        /// <summary>
        /// 通用往来单位名称段
        /// </summary>
        public const string SLFULLNAME2 = "slfullname2";

        /// <summary>
        /// 通用往来单位编号段
        /// </summary>
        public const string SLTYPEID2 = "sltypeid2";

        /// <summary>
        /// Completes the SLFULLNAME2 and SLTYPEID2 set with the same trailing-2 pattern.
        /// </summary>
        public const string SLUSERCODE2 = "slusercode2";

        /// <summary>
        /// 通用往来单位
        /// </summary>
        public const string SL2FULLNAME = "sl2fullname";

        /// <summary>
        /// "sl2usercode" differs from SLUSERCODE2's "slusercode2" only in where the 2 sits; they
        /// are separate keys, so a lookup with the wrong one reaches a different entry or none.
        /// </summary>
        public const string SL2USERCODE = "sl2usercode";


        /// <summary>
        /// 通用数量段
        /// </summary>
        public const string QTY = "qty";

        /// <summary>
        /// 通用价格段
        /// </summary>
        public const string PRICE = "price";

        /// <summary>
        /// 通用金额段
        /// </summary>
        public const string TOTAL = "total";

        /// <summary>
        /// 含税金额段
        /// </summary>
        public const string HanTaxTotal = "tax_total";

        /// <summary>
        /// 通用禁用段
        /// </summary>
        public const string READONLY = "readonly";

        /// <summary>
        /// 通用折扣
        /// </summary>
        public const string DISCOUNT = "discount";

        /// <summary>
        /// 借出库
        /// </summary>
        public const string LEND_OUT_STOCK = "9999999999";

        /// <summary>
        /// 借入库
        /// </summary>
        public const string BORROW_IN_STOCK = "9999999998";

        /// <summary>
        /// 货    物
        /// </summary>
        public const string GOODS_ID = "0000100001";

        /// <summary>
        /// 原    辅    料
        /// </summary>
        public const string GOODS_ID_YF = "0000500003";

        /// <summary>
        /// 动    力
        /// </summary>
        public const string POWER_GAIN = "0000500002";

        /// <summary>
        /// 加工成本差异
        /// </summary>
        public const string PRoc_Base_Cost = "000060000100001";

        /// <summary>
        /// 现    金
        /// </summary>
        public const string CASH_PARID_ID = "0000100003";

        /// <summary>
        /// 库存现金
        /// </summary>
        public const string CASH_ID = "000010000300001";

        /// <summary>
        /// 银    行
        /// </summary>
        public const string CASH_BANK_ID = "0000100004";

        /// <summary>
        /// 自制半制品
        /// </summary>
        public const string PRoc_Half_Ptype = "0000100011";

        /// <summary>
        /// 应收帐款
        /// </summary>
        public const string AR_ID = "0000100005";
        /// <summary>
        /// 应付帐款
        /// </summary>
        public const string AP_ID = "0000200001";
        /// <summary>
        /// 预收帐款
        /// </summary>
        public const string YR_ID = "0000200005";
        /// <summary>
        /// 预付帐款
        /// </summary>
        public const string YP_ID = "0000100009";

        /// <summary>
        /// 预收账款
        /// </summary>
        public const string SAVE_ID = "0000200006";

        /// <summary>
        /// Extends SAVE_ID "0000200006" by one five-character segment, so in the id tree it is a
        /// child of SAVE_ID, which is in turn a child of DEBT_ID "00002".
        /// </summary>
        public const string CASH_SAVE_ID = "000020000699999";

        /// <summary>
        /// 销项税
        /// </summary>
        public const string AR_SALETAX_ID = "000010000500002";
        /// <summary>
        /// 进项税
        /// </summary>
        public const string AP_BUYTAX_ID = "000020000100002";

        /// <summary>
        /// 发货商品
        /// </summary>
        public const string SENDGOODS_ID = "0000100009";

        /// <summary>
        /// 代销商品
        /// </summary>
        public const string COMMISSION_ID = "0000100008";

        /// <summary>
        /// 代销成本
        /// </summary>
        public const string RECOMMISSION_ID = "0000200003";

        /// <summary>
        /// 其他应收
        /// </summary>
        public const string OTHERAR_ID = "000010001499999";

        /// <summary>
        /// 其他应付
        /// </summary>
        public const string OTHERAP_ID = "000020001199999";

        /// <summary>
        /// 费    用
        /// </summary>
        public const string EXPENSE_ID = "0000400003";

        /// <summary>
        /// 优惠促销费
        /// </summary>
        public const string PREFERENTIAL_ID = "000040000390000";

        /// <summary>
        /// 营业外收入
        /// </summary>
        public const string OTHER_INCOME_ID = "0000300003";

        /// <summary>
        /// 固定资产
        /// </summary>
        public const string FIXED_ID = "0000100002";

        /// <summary>
        /// 待摊费用
        /// </summary>
        public const string WAIT_EXPENSE_ID = "0000100007";

        /// <summary>
        /// 销售收入
        /// </summary>
        public const string SALE_INCOME_ID = "0000300001";

        /// <summary>
        /// 销售成本
        /// </summary>
        public const string SALE_COST_ID = "0000400001";

        /// <summary>
        /// 应交税金
        /// </summary>
        public const string TAX_ID = "0000200003";

        /// <summary>
        /// 出借商品
        /// </summary>
        public const string LEND_ID = "0000100006";
        /// <summary>
        /// 借出商品
        /// </summary>
        public const string LEND_BACK_ID = "0000100016";
        /// <summary>
        /// 借出成本
        /// </summary>
        public const string LEND_SALE_ID = "0000100026";

        /// <summary>
        /// 借入商品
        /// </summary>
        public const string BORROW_ID = "0000200002";
        /// <summary>
        /// 借入商品
        /// </summary>
        public const string BORROW_BACK_ID = "0000200012";
        /// <summary>
        /// 借入成本
        /// </summary>
        public const string BORROW_BUY_ID = "0000200022";

        /// <summary>
        /// 代管商品
        /// </summary>
        public const string COMOTH_MACHIN_ID = "0000100010";

        /// <summary>
        /// 发货商品仓库
        /// </summary>
        public const string SEND_GOODS_STOCK_ID = "9999900001";

        /// <summary>
        /// 代售商品仓库
        /// </summary>
        public const string COMMISSION_STOCK_ID = "9999900002";

        /// <summary>
        /// 代售商品(供应商)仓库
        /// </summary>
        public const string RECOMMISSION_STOCK_ID = "9999900003";

        /// <summary>
        /// 全部收入
        /// </summary>
        public const string ALL_INCOME_ID = "00003";

        /// <summary>
        /// 全部费用
        /// </summary>
        public const string ALL_EXPENSE_ID = "00004";

        /// <summary>
        /// 支付宝
        /// </summary>
        public const string AliPay_ID = "000010000400003";

        /// <summary>
        /// 利    润
        /// </summary>
        public const int PROFIT_RECNO = 19;

        /// <summary>
        /// 资    产
        /// </summary>
        public const string ASSETS_ID = "00001";

        /// <summary>
        /// 负    债
        /// </summary>
        public const string DEBT_ID = "00002";


        /// <summary>
        /// 动    力
        /// </summary>
        public const string POWER_ID = "00005";
        /// <summary>
        /// A five-character top-level id like ASSETS_ID and DEBT_ID; PRoc_Base_Cost
        /// "000060000100001" lies two levels below it.
        /// </summary>
        public const string ProcCost_ID = "00006";
        #endregion

        #region 单据列名称
        /// <summary>
        /// Captions in this region pair with the lowercase field keys of the next region by name
        /// plus an ID suffix: BillQty "数量" goes with BillQtyID "qty", BillDate "日期" with BillDateID
        /// "date".
        /// </summary>
        public const string BillBCode = "对方商品编号";
        /// <summary>
        /// BillUName and BillURate pair with "uname" and "urate"; "urate" is also the key
        /// ConverData fills with the unit rate it looks up.
        /// </summary>
        public const string BillUName = "单位";
        public const string BillURate = "单位关系";
        /// <summary>
        /// The caption 商品单位 is keyed "unit", the same field ConverData fills with the unit name,
        /// while BillUName has its own key "uname".
        /// </summary>
        public const string BillUCode = "商品单位";
        public const string BillUnit2 = "辅助单位";
        public const string BillProdate = "生产日期";
        public const string BillUsefulEndDate = "有效期至";
        public const string BillJhDate = "交货日期";
        public const string BillBlockno = "批号";
        public const string BillDate = "日期";
        public const string BillBarCode = "条码";
        public const string BillMixQty = "辅助数量";
        public const string BillBaseQty = "基本数量";
        public const string BillSecQty1 = "辅助数量1";
        public const string BillSecQty2 = "辅助数量2";
        public const string BillRetailPrice = "零售价";
        public const string BillRetailTotal = "零售金额";
        public const string BillFeeTotal = "运费";
        /// <summary>
        /// BillQtyID, BillPriceID, BillTotalID and BillDiscountID hold the same strings as QTY,
        /// PRICE, TOTAL and DISCOUNT above, so either constant reaches the same row field.
        /// </summary>
        public const string BillQty = "数量";
        public const string BillPrice = "单价";
        public const string BillDiscount = "折扣";
        public const string BillDisCountPrice = "折后单价";
        public const string BillHanTaxPrice = "含税单价";
        public const string BillTotal = "金额";
        public const string BillDisCountTotal = "折后金额";
        public const string BillTaxRate = "税率";
        public const string BillTaxTotal = "税额";
        /// <summary>
        /// Its key BillHanTaxTotalID is "hantaxtotal", not the "tax_total" held by HanTaxTotal, so
        /// the two constants name different fields.
        /// </summary>
        public const string BillHanTaxTotal = "含税金额";
        public const string BillInvoceTotal = "开票金额";
        public const string BillSideQty = "副单位数量";
        public const string BillState = "状态";
        public const string BillZeroPrice = "零成本";
        public const string BillPromoVchcode = "促销单号";
        public const string BillVipCardId = "会员卡ID";
        /// <summary>
        /// The three order captions pair with ordercode, orderdlycode and ordervchtype; the last
        /// two carry the key word in Latin letters inside the caption text.
        /// </summary>
        public const string BillOrderCode = "定单号";
        public const string BillOrderDlyCode = "定单DLYORDER";
        public const string BillOrderVchtype = "定单OrderVchtype";
        public const string BillGoodsNo = "批次";
        public const string BillToQty = "到货数量";
        public const string BillCostPrice = "成本单价";
        public const string BillCostTotal = "成本金额";
        public const string BillAdTotal = "调整金额";
        public const string BillOldPrice = "原始价格";
        public const string BillPromoPrice = "促销价格";
        public const string BillPgHol = "整件完工";
        /// <summary>
        /// BillDLYORDER and BillOrder likewise embed their keys "dlyorder" and "billorder", in a
        /// different letter case, inside the caption.
        /// </summary>
        public const string BillDLYORDER = "单据DLYORDER";
        /// <summary>
        /// The ten custom captions 自定义1 to 自定义10 pair with keys xw_vsf1 to xw_vsf10, and the ten
        /// 附加信息 captions below with xw_dsf1 to xw_dsf10; the trailing number is the link.
        /// </summary>
        public const string BillXW_VSF1 = "自定义1";
        public const string BillXW_VSF2 = "自定义2";
        public const string BillXW_VSF3 = "自定义3";
        public const string BillXW_VSF4 = "自定义4";
        public const string BillXW_VSF5 = "自定义5";
        public const string BillXW_VSF6 = "自定义6";
        public const string BillXW_VSF7 = "自定义7";
        public const string BillXW_VSF8 = "自定义8";
        public const string BillXW_VSF9 = "自定义9";
        public const string BillXW_VSF10 = "自定义10";
        public const string BillXW_DSF1 = "附加信息一";
        public const string BillXW_DSF2 = "附加信息二";
        public const string BillXW_DSF3 = "附加信息三";
        public const string BillXW_DSF4 = "附加信息四";
        public const string BillXW_DSF5 = "附加信息五";
        public const string BillXW_DSF6 = "附加信息六";
        public const string BillXW_DSF7 = "附加信息七";
        public const string BillXW_DSF8 = "附加信息八";
        public const string BillXW_DSF9 = "附加信息九";
        public const string BillXW_DSF10 = "附加信息十";
        public const string BillPGMANGER = "管理明细码";
        public const string BillSNMANGER = "管理序列号";
        public const string BillPTYPETYPE = "商品属性";
        public const string BillRED = "红冲";
        public const string BillOrder = "单据BillOrder";
        /// <summary>
        /// The three production-cost captions pair with stufftotal, mentotal and produretotal in
        /// the key region.
        /// </summary>
        public const string BillstuffTotal = "直接材料";
        public const string BilMenTotal = "直接人工";
        public const string BillProdureTotal = "制造费用";
        public const string BillInTotal = "入库金额";
        public const string BillInPrice = "入库单价";
        public const string BillVchDemo = "单据备注";
        public const string BillState0 = "";
        /// <summary>
        /// Caption texts sharing the BillState prefix; this class defines no mapping between them
        /// and the key BillStateID.
        /// </summary>
        public const string BillState1 = "赠品";
        public const string BillState2 = "促销价";
        public const string BillState3 = "加值赠";
        public const string BillState4 = "满额促销";
        /// <summary>
        /// These captions pair with pgholqty, pgholinqty and pgdetail at the head of the next
        /// region; BillCheckPgHolInQty has no key of its own.
        /// </summary>
        public const string BillPgHolQty = "整件数量";
        public const string BillPgHolInQty = "总件数";
        public const string BillPgDetail = "明细码";
        public const string BillCheckPgHolInQty = "盘点总件数";
        #endregion

        #region 单据列字段
        public const string BillPgHolQtyID = "pgholqty";
        public const string BillPgHolInQtyID = "pgholinqty";
        public const string BillPgDetailID = "pgdetail";

        /// <summary>
        /// 单据最大行数
        /// </summary>
        public const int VchMaxRow = 500;

        /// <summary>
        /// BillVchCode and BillVchType have no caption constant and no ID suffix, unlike most keys
        /// that follow.
        /// </summary>
        public const string BillVchCode = "vchcode";
        public const string BillVchType = "vchtype";
        public const string BillDateID = "date";
        public const string BillBCodeID = "bcode";
        public const string BillUNameID = "uname";
        public const string BillURateID = "urate";
        public const string BillUCodeID = "unit";
        public const string BillUnit2ID = "unit2";
        public const string BillProdateID = "prodate";
        public const string BillJhDateID = "jhdate";
        public const string BillBlocknoID = "blockno";
        public const string BillUsefulEndDateID = "usefulenddate";
        /// <summary>
        /// The barcode column is keyed "ubarcode", whereas ConverData stores the base barcode under
        /// "basebarcode"; they are separate fields.
        /// </summary>
        public const string BillBarCodeID = "ubarcode";
        public const string BillMixQtyID = "mixqty";
        public const string BillBaseQtyID = "baseqty";
        public const string BillSecQty1ID = "secqty1";
        public const string BillSecQty2ID = "secqty2";
        public const string BillRetailPriceID = "retailprice";
        public const string BillRetailTotalID = "retailtotal";
        public const string BillFeeTotalID = "feetotal";
        public const string BillQtyID = "qty";
        public const string BillPriceID = "price";
        public const string BillDiscountPriceID = "discountprice";
        public const string BillHanTaxPriceID = "hantaxprice";
        public const string BillDiscountID = "discount";
        public const string BillTotalID = "total";
        public const string BillDiscountTotalID = "discounttotal";
        public const string BillTaxRateID = "taxrate";
        public const string BillTaxTotalID = "taxtotal";
        public const string BillHanTaxTotalID = "hantaxtotal";
        public const string BillInvoceTotalID = "invocetotal";
        public const string BillSideQtyID = "sideqty";
        /// <summary>
        /// Rows are indexed by this exact string, so any code reading the state column must use
        /// "pstutas" as written.
        /// </summary>
        public const string BillStateID = "pstutas";
        public const string BillZeroPriceID = "zerocostprice";
        public const string BillPromoVchcodeID = "promovchcode";
        public const string BillVipCardIdID = "vipcardid";
        public const string BillOrderCodeID = "ordercode";
        public const string BillOrderDlyCodeID = "orderdlycode";
        public const string BillOrderVchtypeID = "ordervchtype";
        /// <summary>
        /// BillGoodsNoID pairs with the 批次 caption, while BillGoodsBatchID and BillGoodsOrderID
        /// have no caption constant.
        /// </summary>
        public const string BillGoodsBatchID = "goodsbatchid";
        public const string BillGoodsNoID = "goodsno";
        public const string BillGoodsOrderID = "goodsorder";
        public const string BillToQtyID = "toqty";
        public const string BillCostPriceID = "costprice";
        public const string BillCostTotalID = "costtotal";
        public const string BillAdTotalID = "adtotal";
        /// <summary>
        /// The original-price column is keyed "preprice1", a string not formed from the OldPrice
        /// name.
        /// </summary>
        public const string BillOldPriceID = "preprice1";
        public const string BillPromoPriceID = "promoprice";
        /// <summary>
        /// Unlike its neighbours, this key is the caption text 整件完工 itself, identical to BillPgHol,
        /// rather than a lowercase field name.
        /// </summary>
        public const string BillPgHolID = "整件完工";
        public const string BillDLYORDERID = "dlyorder";
        public const string BillXW_VSF1ID = "xw_vsf1";
        public const string BillXW_VSF2ID = "xw_vsf2";
        public const string BillXW_VSF3ID = "xw_vsf3";
        public const string BillXW_VSF4ID = "xw_vsf4";
        public const string BillXW_VSF5ID = "xw_vsf5";
        public const string BillXW_VSF6ID = "xw_vsf6";
        public const string BillXW_VSF7ID = "xw_vsf7";
        public const string BillXW_VSF8ID = "xw_vsf8";
        public const string BillXW_VSF9ID = "xw_vsf9";
        public const string BillXW_VSF10ID = "xw_vsf10";
        public const string BillXW_DSF1ID = "xw_dsf1";
        public const string BillXW_DSF2ID = "xw_dsf2";
        public const string BillXW_DSF3ID = "xw_dsf3";
        public const string BillXW_DSF4ID = "xw_dsf4";
        public const string BillXW_DSF5ID = "xw_dsf5";
        public const string BillXW_DSF6ID = "xw_dsf6";
        public const string BillXW_DSF7ID = "xw_dsf7";
        public const string BillXW_DSF8ID = "xw_dsf8";
        public const string BillXW_DSF9ID = "xw_dsf9";
        public const string BillXW_DSF10ID = "xw_dsf10";
        public const string BillPGMANGERID = "pgmancode";
        public const string BillSNMANGERID = "snmancode";
        /// <summary>
        /// Has no caption in the previous region, unlike the pgmancode and snmancode keys above it.
        /// </summary>
        public const string BillKWMANGERID = "kwmancode";
        public const string BillPTYPETYPEID = "ptypetype";
        /// <summary>
        /// The 红冲 column is keyed "rowfontcolor", a name unrelated to its caption, so trace it
        /// through the constant rather than the text.
        /// </summary>
        public const string BillREDID = "rowfontcolor";
        public const string BillOrderID = "billorder";
        public const string BillstuffTotalID = "stufftotal";
        public const string BilMenTotalID = "mentotal";
        public const string BillProdureTotalID = "produretotal";
        public const string BillInTotalID = "intotal";
        public const string BillInPriceID = "inprice";
        /// <summary>
        /// The bill-note key is "vchmemo" even though both constant names spell VchDemo.
        /// </summary>
        public const string BillVchDemoID = "vchmemo";
        #endregion

        #region 计算与成本
        /// <summary>
        /// 零值比较精度
        /// </summary>
        public const double DOUBLE_ZERO = 1e-09;

        /// <summary>
        /// 成本计价方式：加权平均
        /// </summary>
        public const int COSTMODE_AVERAGE = 0;
        /// <summary>
        /// 成本计价方式：先进先出
        /// </summary>
        public const int COSTMODE_FIFO = 1;
        /// <summary>
        /// 成本计价方式：后进先出
        /// </summary>
        public const int COSTMODE_AIFO = 2;
        /// <summary>
        /// 成本计价方式：手工指定
        /// </summary>
        public const int COSTMODE_HAND = 3;

        /// <summary>
        /// A display text rather than a numeric code, unlike the COSTMODE constants in the same
        /// region.
        /// </summary>
        public const string KwTypeName = "口味";
        #endregion

        #region 控件版本
        /// <summary>
        /// Version strings in dotted four-part form; this class only stores them and neither parses
        /// nor compares them.
        /// </summary>
        public const string InventoryOcxVersion = "1.0.1.23";
        public const string ImportBillDataVersion = "1.0.1.14";
        public const string ImportVersion = "1.0.1.16";
        public const string HelpOcxVersion = "1.0.1.13";
        public const string CellWebVersion = "5.3.9.16";
        public const string ImpExpBillVersion = "1.0.1.9";
        public const string CardOperationVersion = "1.0.0.1";
        public const string TFunWeightVersion = "1.0.0.1";
        public const string PrintUpDownVersion = "1.0.1.12";
        #endregion

        #region 分销专版
        /// <summary>
        /// 产品类型代码 0-单机 1-网络 2-分销
        /// </summary>
        public static int PRODUCT_TRADE = 0;
        #endregion

        #region 系统信息
        /// <summary>
        /// A const int, so it is fixed at build time and may serve as a case label, unlike the
        /// static field below.
        /// </summary>
        public const int SYS_AUTO_NUMBER = 13;
        /// <summary>
        /// A static field that starts false and can be switched at run time by any code in the
        /// process.
        /// </summary>
        public static bool bUseSeriesOneDog;
        #endregion

        #region 登录信息
        /// <summary>
        /// 操作员编号
        /// </summary>
        public static string OperatorID;

        /// <summary>
        /// 操作员名称
        /// </summary>
        public static string OperatorName;

        /// <summary>
        /// 操作员口令
        /// </summary>
        public static string OperatorPass;

        /// <summary>
        /// 登录日期
        /// </summary>
        public static string LoginDate;

        /// <summary>
        /// 登录当天
        /// </summary>
        public static DateTime LoginToday;

        /// <summary>
        /// 登录数据库
        /// </summary>
        public static string LoginDataBase;

        /// <summary>
        /// 登录账套名称
        /// </summary>
        public static string LoginDataName;

        /// <summary>
        /// 本机IP
        /// </summary>
        public static string LocalIP;

        /// <summary>
        /// 本机名称
        /// </summary>
        public static string LocalHost;

        /// <summary>
        /// 计算机标识
        /// </summary>
        public static string ComputerID;

        /// <summary>
        /// 最大窗口数
        /// </summary>
        public static int WinMaxCount;

        /// <summary>
        /// 串口狗编码支持
        /// </summary>
        public static int bSvrDog;

        /// <summary>
        /// 取消结算标记,用于启用作废结算单功能（适用于只有进销存结算、情况单一的单位）
        /// </summary>
        public static bool bCancelSettle;

        /// <summary>
        /// 删除暂存单标记,用户账套设置中设置删除此功能是否可用，
        /// 如果为False则暂存单不允许删除
        /// </summary>
        public static bool bDraftBeDeleted;
        #endregion

        #region 品牌化需求
        /// <summary>
        /// 是否启动条码模式
        /// </summary>
        public static int iBARIDENT;
        /// <summary>
        /// 条码模式下是否需要选择商品,0-不需要 1-需要
        /// </summary>
        public static int iPTYPEBAR;
        /// <summary>
        /// 条码模式下尾数处理方式,1-四舍五入 0-不做处理
        /// </summary>
        public static int iSALETOTAL;
        /// <summary>
        /// 条码模式下商品为重量管理时是否需要选择商品,0-不需要 1-需要
        /// </summary>
        public static int iPTYPEWEIGHT;
        /// <summary>
        /// 条码模式下,判断国内条码的商品标记,一般为2,3,4,5
        /// </summary>
        public static string IDENTCODE;
        /// <summary>
        /// 单品折后金额尖头处理方式,1-四舍五入 0-不做处理
        /// </summary>
        public static int iCutZero;
        /// <summary>
        /// 单品折后金额钱钱处理方式,1-四舍五入 0-不做处理
        /// </summary>
        public static int iCutQZ;
        /// <summary>
        /// 单品折后金额小数点处理方式,1-四舍五入 0-不做处理
        /// </summary>
        public static string iCutFMT;
        /// <summary>
        /// 单品折后金额钱钱处理方式,1-四舍五入 0-不做处理
        /// </summary>
        public static int iBalanceMode;
        /// <summary>
        /// 取消输入对方单据名称模式，1-取消 0－保留
        /// </summary>
        public static bool BrLeoUsed;
        #endregion

        /// <summary>
        /// Declared outside every region; like the other static flags it starts false and is shared
        /// by all code in the process.
        /// </summary>
        public static bool lsMerRetail;
    }
}
