using Galbenia.Web.Ajax;

namespace DorneLix
{
    /// <summary>
    /// Each member carries an explicit fixed code, so values are not sequential and are not grouped
    /// by value. Changing a number changes which document kind a stored or transmitted code maps
    /// to. A new member needs a code not already used.
    /// </summary>
    [WebType]
    public enum VchType
    {
        /// <summary>
        /// 销货开单
        /// </summary>
        SALE_VCHTYPE = 11,//销货
        /// <summary>
        /// 退货开单
        /// </summary>
        SALEBACK_VCHTYPE = 45,
        /// <summary>
        /// 换货开单
        /// </summary>
        SALESWITCH_VCHTYPE = 142,
        /// <summary>
        /// 订货销售开单
        /// </summary>
        SALEORDER_VCHTYPE = 8,
        /// <summary>
        /// 采购开单
        /// </summary>
        BUY_VCHTYPE = 34,
        /// <summary>
        /// 退货开单
        /// </summary>
        BUYBACK_VCHTYPE = 6,
        /// <summary>
        /// 换货开单
        /// </summary>
        BUYSWITCH_VCHTYPE = 143,       
        /// <summary>
        /// Purchase order counterpart of SALEORDER_VCHTYPE; the purchase and sale codes are not
        /// paired by any offset.
        /// </summary>
        BUYORDER_VCHTYPE = 7,       
        PRODUCE_VCHTYPE = 16,
        GIVE_VCHTYPE = 139,
        GIVEME_VCHTYPE = 126,
        LOSE_VCHTYPE = 9,
        GET_VCHTYPE = 14,
        RETAIL_VCHTYPE = 12,
        RETAILBACK_VCHTYPE = 13,
        LEND_SALE_VCHTYPE = 89,
        BORROW_BUY_VCHTYPE = 73,
        CHANGE_PRICE_VCHTYPE = 57,
        ALLOT_VCHTYPE = 17,
        /// <summary>
        /// 调价
        /// </summary>
        PRICE_ALLOT_VCHTYPE = 21,
        /// <summary>
        /// 代销开单
        /// </summary>
        COMMISSION_R_VCHTYPE = 100,
        /// <summary>
        /// 代购开单
        /// </summary>

        COMMISSION_P_VCHTYPE = 101,
        /// <summary>
        /// Lend, borrow and their returns use separate codes from LEND_SALE_VCHTYPE and
        /// BORROW_BUY_VCHTYPE.
        /// </summary>
        LEND_VCHTYPE = 87,
        BORROW_VCHTYPE = 71,
        LENDBACK_VCHTYPE = 88,
        BORROWBACK_VCHTYPE = 72,
        SEND_GOODS_VCHTYPE = 119,
        GET_GOODS_VCHTYPE = 120,
        INLIB_VCHTYPE = 140,
        OUTLIB_VCHTYPE = 141,
        /// <summary>
        /// 费用开单
        /// </summary>
        EXPENSE_VCHTYPE = 36,
        CASH_EXPENSE_VCHTYPE = 35,
        OTHER_INCOME_VCHTYPE = 93,
        MONEY_CHANGE_VCHTYPE = 77,
        GATHERING_VCHTYPE = 4,
        PAYMENT_VCHTYPE = 66,
        FIXED_BUY_VCHTYPE = 84,
        FIXED_SALE_VCHTYPE = 85,
        FIXED_DEPRECIATION_VCHTYPE = 78,
        /// <summary>
        /// 费用发生/摊销
        /// </summary>
        EXPENSE_HAPPEN_VCHTYPE = 5,
        EXPENSE_ALLOCATE_VCHTYPE = 10,
        GETMONEY_REDUCE_VCHTYPE = 115,
        GETMONEY_ADD_VCHTYPE = 116,
        PUTMONEY_ADD_VCHTYPE = 128,
        PUTMONEY_REDUCE_VCHTYPE = 129,
        MONEY_REDUCE_VCHTYPE = 130,
        MONEY_ADD_VCHTYPE = 131,
        /// <summary>
        /// The consignment group runs 23 to 31, and its price-adjustment kinds run 50 to 52.
        /// </summary>
        SENDGOODS_VCHTYPE = 23,
        SENDGOODS_JS_VCHTYPE = 24,
        COMMISSION_VCHTYPE = 25,
        COMMISSION_JS_VCHTYPE = 26,
        RECOMMISSION_VCHTYPE = 27,
        RECOMMISSION_JS_VCHTYPE = 28,
        SENDGOODS_BACK_VCHTYPE = 29,
        COMMISSION_BACK_VCHTYPE = 30,
        RECOMMISSION_BACK_VCHTYPE = 31,
        COMMISSION_PRICE_VCHTYPE = 50,
        RECOMMISSION_PRICE_VCHTYPE = 51,
        SENDGOODS_PRICE_VCHTYPE = 52,
        /// <summary>
        /// 盘点单列
        /// </summary>
        COUNT_VCHTYPE = 125,


        /// <summary>
        /// Dealer kinds take 144 to 151, skipping 148 and 150.
        /// </summary>
        COMMISSIONOTH_DRING_VCHTYPE = 144,//经销商代购开单
        COMMISSIONOTH_BACK_VCHTYPE = 145,//经销商代购退货开单
        COMMISSIONOTH_FINING_VCHTYPE = 146,//经销商代购退补开单
        APPLYGOODS_VCHTYPE = 147,//经销商要货开单

        RATIONGOODS_VCHTYPE = 149,//经销商配货开单
        RATIONGOODS_BACK_VCHTYPE = 151,//经销商配货退货开单

        /// <summary>
        /// 生产领料单
        /// </summary>
        PRODUCE_DRAW_VCHTYPE = 152,
        /// <summary>
        /// 生产退料单
        /// </summary>
        PRODUCE_BACK_VCHTYPE = 153,
        /// <summary>
        /// 成品入库单
        /// </summary>
        PRODUCE_FINING_VCHTYPE = 154,
        /// <summary>
        /// 下达生产任务单
        /// </summary>
        VchProductTask_VCHTYPE = 155,
        BOM_PLAN_VCHTYPE = 156,


        /// <summary>
        /// 询价单
        /// </summary>
        VCHASK_VCHTYPE = 901,
        /// <summary>
        /// 报价单
        /// </summary>
        VCHQUOTE_VCHTYPE = 902,
        /// <summary>
        /// 成本核算单
        /// </summary>
        VCHBOM_VCHTYPE = 903,
        /// <summary>
        /// 采购合同
        /// </summary>
        INVOICEBUY_VCHTYPE = 996,
        /// <summary>
        /// 销售合同
        /// </summary>
        INVOICESALE_VCHTYPE = 997,

        /// <summary>
        /// These codes run from 160 upward while being declared after 901 and 997, so declaration
        /// order does not follow value order.
        /// </summary>
        VCHITEMSALEORDER_VCHTYPE = 160,//销售订单
        VCHITEMSALE_VCHTYPE = 161,//销售发货通知单
        VCHDIST_VCHTYPE = 162,//配送通知单

        STOCK_IN_VCHTYPE = 163,//其他入库
        STOCK_OUT_VCHTYPE = 164,//其他出库
        STOCK_ALLOT_VCHTYPE = 165,//库存调拨
        STOCK_INIALLOT_VCHTYPE = 166,//期初库存单

        /// <summary>
        /// FIXED_DEPRECIATION (171) is a separate member from FIXED_DEPRECIATION_VCHTYPE (78), so
        /// the two codes are distinct.
        /// </summary>
        FIXED_ADD = 167,//固定资产增加
        FIXED_MINUS = 168,//固定资产减少
        FIXED_IMPAIRMENT = 169,//固定资产减值
        FIXED_CHANGE = 170,//固定资产转移
        FIXED_DEPRECIATION = 171,//固定资产折旧

        /// <summary>
        /// 182 is declared before 180 and 181.
        /// </summary>
        PRODUCE_COST_DISTRIBUTE = 182,//生产单位之间费用分配

        PROFIT_GET_VCHTYPE = 180,
        PROFIT_RETURN_VCHTYPE = 181,

        MEN_PAY_VCHTYPE = 183,

        /// <summary>
        /// Franchise kinds take 184 to 188, continuing right after 183.
        /// </summary>
        FRANCHINSEAPPLY_VCHTYPE =    184,
	    FRANCHINSERATION_VCHTYPE =   185,
	    FRANCHINSERATION_BACK_VCHTYPE =  186,
	    FRANCHINSESTOCK_VCHTYPE = 187,
	    FRANCHINSEOUTSTOCK_VCHTYPE =  188,
        //终端工程项目
	    VCH_PROJSTORE_VCHTYPE=904,//项目领货
	    VCH_PROJUSED_VCHTYPE=905,//项目领用
        // Named by BillUtils' piece-goods layout; no file gives their codes, so they take codes no other kind uses.
        PROCESS_IN_VCHTYPE = 1101,
        FOLD_VCHTYPE = 1102,
        // The names 007's services use for kinds above: payments are kept under the sale (SaleDly) or
        // purchase (BuyDly), refunded from a sale return (SaleBill); 147/184 and 160/161 as PassVchDAL
        // chooses their procedures, offline retail as retail.
        SaleDly = SALE_VCHTYPE,
        SaleBill = SALEBACK_VCHTYPE,
        BuyDly = BUY_VCHTYPE,
        线下零售 = RETAIL_VCHTYPE,
        系统通知 = APPLYGOODS_VCHTYPE,
        仓库派工 = 184,
        购物车销售订单 = VCHITEMSALEORDER_VCHTYPE,
        移动端销售单 = VCHITEMSALE_VCHTYPE,
    }

    /// <summary>
    /// 0 is the default value of this enum, so an unset field reads as VIPCardAutoDiscounts.
    /// </summary>
    [WebType]
    public enum VipCardKind
    {
        VIPCardAutoDiscounts = 0,
		PtypeIntegral = 1,
		IntegralPremium = 2
    }

}
