/*
 * Decides whether a voucher type belongs to one of many fixed groups, each exposed as a static
 * true/false check. Every check builds a local VchType array and passes it to CheckExists, which
 * scans the array in order and returns true at the first entry equal to the input. No state is
 * shared, so the checks can be called in any order. The groups overlap heavily and several hold
 * identical members in separate arrays, so adding a type to one list does not add it to any other.
 * Apart from CheckExists itself, only the two-argument CheckStockNegtVchtypes also depends on a
 * second input, a grid name.
 */
namespace DorneLix
{
    public static class VchTypeHelper
    {
        /// <summary>
        /// 检验vchtype是否属于vchtypes
        /// </summary>
        /// <param name="Fvchtype"></param>
        /// <param name="arrVchtype"></param>
        /// <returns></returns>
        public static bool CheckExists(VchType Fvchtype, params VchType[] arrVchtype)
        {
            // Linear scan over the supplied list. The first entry equal to Fvchtype by == ends the
            // loop with true, so neither the order of entries nor repeated entries changes the
            // answer. An empty list, including a call with no extra arguments, falls through to
            // false. A null array reference makes the foreach throw NullReferenceException.
            // Because the parameter is params, callers may pass an existing array, as every method
            // below does, or list the values inline.
            foreach (VchType v in arrVchtype)
            {
                if (v == Fvchtype)
                    return true;
            }
            // Reached only when no entry matched, including the empty-list case.
            return false;
        }

        /// <summary>
        /// 复制隐藏CostPrice数据
        /// </summary>
        /// <param name="vchtype"></param>
        /// <returns></returns>
        public static bool CopyVchTypes(VchType vchtype)
        {
            // Membership test against fourteen types. The list holds COMMISSIONOTH_BACK_VCHTYPE
            // and RECOMMISSION_BACK_VCHTYPE but not COMMISSION_BACK_VCHTYPE. So COMMISSION_VCHTYPE
            // returns true here while COMMISSION_BACK_VCHTYPE returns false.
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                    VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE,
                VchType.SALEBACK_VCHTYPE,               VchType.PRICE_ALLOT_VCHTYPE,            VchType.CHANGE_PRICE_VCHTYPE,
                VchType.GET_VCHTYPE,                    VchType.ALLOT_VCHTYPE,                  VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_VCHTYPE,           VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.RECOMMISSION_BACK_VCHTYPE,
                VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE   };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// 订单
        /// </summary>
        /// <param name="vchtype"></param>
        /// <returns></returns>
        public static bool OrderVchtypes(VchType vchtype)
        {
            // True only for BUYORDER_VCHTYPE and SALEORDER_VCHTYPE. BillOrders below tests the
            // same two values in the other order and gives the same result for every input.
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {
                VchType.BUYORDER_VCHTYPE,               VchType.SALEORDER_VCHTYPE   };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Sixty-four types, the largest list in this class. It equals the AllAuditVchtypes list
        /// plus COMMISSION_R_VCHTYPE, COMMISSION_P_VCHTYPE, FRANCHINSESTOCK_VCHTYPE and
        /// FRANCHINSEOUTSTOCK_VCHTYPE. The order types, the retail types, APPLYGOODS_VCHTYPE,
        /// VCHITEMSALEORDER_VCHTYPE and the STOCK_ types are absent, so SALEORDER_VCHTYPE, for
        /// example, returns false.
        /// </summary>
        public static bool AllVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE,
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE,
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.CHANGE_PRICE_VCHTYPE, 
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE,            VchType.RECOMMISSION_PRICE_VCHTYPE,     VchType.COMMISSION_BACK_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.GATHERING_VCHTYPE,                  VchType.PAYMENT_VCHTYPE,                VchType.EXPENSE_VCHTYPE,                
                VchType.CASH_EXPENSE_VCHTYPE,               VchType.OTHER_INCOME_VCHTYPE,           VchType.PRODUCE_VCHTYPE,
                
                VchType.MONEY_CHANGE_VCHTYPE,               VchType.GETMONEY_ADD_VCHTYPE,           VchType.GETMONEY_REDUCE_VCHTYPE,
                VchType.PUTMONEY_ADD_VCHTYPE,               VchType.PUTMONEY_REDUCE_VCHTYPE,        VchType.MONEY_ADD_VCHTYPE, 
                VchType.MONEY_REDUCE_VCHTYPE,               VchType.COUNT_VCHTYPE,                  VchType.FIXED_BUY_VCHTYPE,
                VchType.FIXED_DEPRECIATION_VCHTYPE,         VchType.FIXED_SALE_VCHTYPE,             VchType.EXPENSE_HAPPEN_VCHTYPE,         
                VchType.EXPENSE_ALLOCATE_VCHTYPE,           VchType.BORROW_VCHTYPE,                 VchType.BORROWBACK_VCHTYPE, 
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE,                  VchType.COMMISSION_R_VCHTYPE,           VchType.COMMISSION_P_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE,        VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE, 
                VchType.RATIONGOODS_VCHTYPE,                VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE,               VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE,                   
                VchType.VCHITEMSALE_VCHTYPE,                VchType.PRODUCE_COST_DISTRIBUTE,        VchType.PROFIT_GET_VCHTYPE,             
                VchType.PROFIT_RETURN_VCHTYPE,              VchType.FRANCHINSERATION_VCHTYPE,       VchType.FRANCHINSERATION_BACK_VCHTYPE,
                VchType.FRANCHINSESTOCK_VCHTYPE,            VchType.FRANCHINSEOUTSTOCK_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Sixty types: the AllVchtypes set without COMMISSION_R_VCHTYPE, COMMISSION_P_VCHTYPE,
        /// FRANCHINSESTOCK_VCHTYPE and FRANCHINSEOUTSTOCK_VCHTYPE. Those four therefore return true
        /// from AllVchtypes and false here. The entries are listed in a different order from
        /// AllVchtypes, which has no effect on the result.
        /// </summary>
        public static bool AllAuditVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE,
                VchType.GATHERING_VCHTYPE,                  VchType.PAYMENT_VCHTYPE,                VchType.EXPENSE_VCHTYPE,                
                VchType.CASH_EXPENSE_VCHTYPE,               VchType.OTHER_INCOME_VCHTYPE,           VchType.COMMISSION_VCHTYPE, 
                VchType.COMMISSION_BACK_VCHTYPE,            VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_VCHTYPE,               VchType.RECOMMISSION_JS_VCHTYPE,        VchType.RECOMMISSION_PRICE_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.PRODUCE_VCHTYPE,
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.CHANGE_PRICE_VCHTYPE,
                
                VchType.MONEY_CHANGE_VCHTYPE,               VchType.GETMONEY_ADD_VCHTYPE,           VchType.GETMONEY_REDUCE_VCHTYPE,
                VchType.PUTMONEY_ADD_VCHTYPE,               VchType.PUTMONEY_REDUCE_VCHTYPE,        VchType.MONEY_ADD_VCHTYPE, 
                VchType.MONEY_REDUCE_VCHTYPE,               VchType.FIXED_BUY_VCHTYPE,              VchType.FIXED_DEPRECIATION_VCHTYPE,
                VchType.FIXED_SALE_VCHTYPE,                 VchType.EXPENSE_HAPPEN_VCHTYPE,         VchType.EXPENSE_ALLOCATE_VCHTYPE,         
                VchType.BORROW_VCHTYPE,                     VchType.BORROWBACK_VCHTYPE,             VchType.BORROW_BUY_VCHTYPE, 
                VchType.LEND_VCHTYPE,                       VchType.LENDBACK_VCHTYPE,               VchType.LEND_SALE_VCHTYPE, 
                VchType.COUNT_VCHTYPE,                      
                VchType.COMMISSIONOTH_DRING_VCHTYPE,        VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE,               VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE, 
                VchType.RATIONGOODS_VCHTYPE,                VchType.RATIONGOODS_BACK_VCHTYPE,       VchType.VCHITEMSALE_VCHTYPE, 
                VchType.PRODUCE_COST_DISTRIBUTE,            VchType.PROFIT_GET_VCHTYPE,             VchType.PROFIT_RETURN_VCHTYPE, 
                VchType.FRANCHINSERATION_VCHTYPE,           VchType.FRANCHINSERATION_BACK_VCHTYPE   };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Thirty-seven types. AllGoodsVchtypes contains all of them plus ten more. PriceVchtypes
        /// contains all of them except VCHITEMSALE_VCHTYPE. Money types such as GATHERING_VCHTYPE
        /// and PAYMENT_VCHTYPE return false here.
        /// </summary>
        public static bool GoodsVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.CHANGE_PRICE_VCHTYPE,  
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE,  
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE,            VchType.RECOMMISSION_PRICE_VCHTYPE,     VchType.COMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.PRODUCE_VCHTYPE,                    VchType.BORROW_VCHTYPE,                 VchType.BORROWBACK_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE,                  VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE,
                VchType.COMMISSIONOTH_FINING_VCHTYPE,       VchType.RATIONGOODS_VCHTYPE,            VchType.RATIONGOODS_BACK_VCHTYPE, 
                VchType.PRODUCE_DRAW_VCHTYPE,               VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE,                    
                VchType.VCHITEMSALE_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Ten types: buy and sale in plain, back and switch form, COMMISSION_JS_VCHTYPE,
        /// RECOMMISSION_JS_VCHTYPE, BORROW_BUY_VCHTYPE and LEND_SALE_VCHTYPE. This is the
        /// TaxRate_VchTypes set plus the two _JS types. PtypeTypeVchtypes extends it further with
        /// the two order types.
        /// </summary>
        public static bool InvoiceVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.BUYBACK_VCHTYPE,                VchType.BUYSWITCH_VCHTYPE,
                VchType.SALE_VCHTYPE,                       VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE,
                VchType.COMMISSION_JS_VCHTYPE,              VchType.RECOMMISSION_JS_VCHTYPE,        VchType.BORROW_BUY_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for SALE_VCHTYPE and SALEBACK_VCHTYPE. The retail types return false here,
        /// unlike in VipMultPayVchtypes, which also accepts RETAIL_VCHTYPE and RETAILBACK_VCHTYPE.
        /// </summary>
        public static bool VIPVchTypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {
                VchType.SALE_VCHTYPE,                       VchType.SALEBACK_VCHTYPE
            };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Eight types: the six buy and sale vouchers in plain, back and switch form, plus
        /// PAYMENT_VCHTYPE and GATHERING_VCHTYPE. Unlike Discount_VchTypes and TaxRate_VchTypes, it
        /// accepts those two money types but not BORROW_BUY_VCHTYPE or LEND_SALE_VCHTYPE.
        /// </summary>
        public static bool PreferentialVchTypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {             
                VchType.BUY_VCHTYPE,                        VchType.BUYBACK_VCHTYPE,                VchType.PAYMENT_VCHTYPE, 
                VchType.GATHERING_VCHTYPE,                  VchType.BUYSWITCH_VCHTYPE, 
                VchType.SALE_VCHTYPE,                       VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Eleven types. This is distinct from DisCountVchtypes further down, whose name differs
        /// only in letter case and underscore. That list adds SALEORDER_VCHTYPE, BUYORDER_VCHTYPE,
        /// APPLYGOODS_VCHTYPE, VCHITEMSALE_VCHTYPE and VCHITEMSALEORDER_VCHTYPE. So for
        /// SALEORDER_VCHTYPE this method returns false and DisCountVchtypes returns true.
        /// </summary>
        public static bool Discount_VchTypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE,                        VchType.BUYBACK_VCHTYPE,                VchType.BUYSWITCH_VCHTYPE, 
                VchType.SALE_VCHTYPE,                       VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_SALE_VCHTYPE,              VchType.PRICE_ALLOT_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE
            };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Eight types: buy and sale in plain, back and switch form, plus BORROW_BUY_VCHTYPE and
        /// LEND_SALE_VCHTYPE. TaxVchtypes accepts these eight and the two order types, so the two
        /// methods disagree only on SALEORDER_VCHTYPE and BUYORDER_VCHTYPE.
        /// </summary>
        public static bool TaxRate_VchTypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE,                        VchType.BUYBACK_VCHTYPE,                VchType.BUYSWITCH_VCHTYPE, 
                VchType.SALE_VCHTYPE,                       VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_SALE_VCHTYPE
            };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Forty-seven types, a superset of GoodsVchtypes. Besides those thirty-seven it accepts
        /// SALEORDER_VCHTYPE, BUYORDER_VCHTYPE, COMMISSION_R_VCHTYPE, COMMISSION_P_VCHTYPE,
        /// APPLYGOODS_VCHTYPE, VCHITEMSALEORDER_VCHTYPE and the four STOCK_ types. Retail, money
        /// and FRANCHINSE types still return false.
        /// </summary>
        public static bool AllGoodsVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.CHANGE_PRICE_VCHTYPE,  
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE,  
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE,            VchType.RECOMMISSION_PRICE_VCHTYPE,     VchType.COMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.PRODUCE_VCHTYPE,                    VchType.BORROW_VCHTYPE,                 VchType.BORROWBACK_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE,                  VchType.SALEORDER_VCHTYPE,              VchType.BUYORDER_VCHTYPE,
                VchType.COMMISSION_R_VCHTYPE,               VchType.COMMISSION_P_VCHTYPE,           VchType.COMMISSIONOTH_DRING_VCHTYPE,
                VchType.COMMISSIONOTH_BACK_VCHTYPE,         VchType.COMMISSIONOTH_FINING_VCHTYPE,   VchType.APPLYGOODS_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE,                VchType.RATIONGOODS_BACK_VCHTYPE,       VchType.PRODUCE_DRAW_VCHTYPE,
                VchType.PRODUCE_BACK_VCHTYPE,               VchType.PRODUCE_FINING_VCHTYPE,         VchType.VCHITEMSALE_VCHTYPE, 
                VchType.VCHITEMSALEORDER_VCHTYPE,           VchType.STOCK_IN_VCHTYPE,               VchType.STOCK_OUT_VCHTYPE,  
                VchType.STOCK_ALLOT_VCHTYPE,                VchType.STOCK_INIALLOT_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Thirty-eight types: GoodsVchtypes without VCHITEMSALE_VCHTYPE, plus SALEORDER_VCHTYPE
        /// and BUYORDER_VCHTYPE. So VCHITEMSALE_VCHTYPE returns true from GoodsVchtypes and
        /// AllGoodsVchtypes but false here.
        /// </summary>
        public static bool PriceVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.ALLOT_VCHTYPE,                      VchType.PRICE_ALLOT_VCHTYPE,            VchType.CHANGE_PRICE_VCHTYPE,  
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE,  
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE,            VchType.RECOMMISSION_PRICE_VCHTYPE,     VchType.COMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.PRODUCE_VCHTYPE,                    VchType.BORROW_VCHTYPE,                 VchType.BORROWBACK_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE,                  VchType.SALEORDER_VCHTYPE,              VchType.BUYORDER_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE,        VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE,                VchType.RATIONGOODS_BACK_VCHTYPE,       VchType.PRODUCE_DRAW_VCHTYPE,
                VchType.PRODUCE_BACK_VCHTYPE,               VchType.PRODUCE_FINING_VCHTYPE };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Thirty-three types, including both order types and both VCHITEMSALE types. It holds none
        /// of the _JS or _PRICE commission types, nor BORROW_BUY_VCHTYPE, LEND_SALE_VCHTYPE or
        /// CHANGE_PRICE_VCHTYPE. PRICE_ALLOT_VCHTYPE and ALLOT_VCHTYPE, the whole of
        /// TwoStocksVchtypes, are in this list, so any type that passes TwoStocksVchtypes passes
        /// here too.
        /// </summary>
        public static bool MutilStocksVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE,  
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_BACK_VCHTYPE,        VchType.RECOMMISSION_BACK_VCHTYPE,
                VchType.GIVE_VCHTYPE,                       VchType.GIVEME_VCHTYPE,                 VchType.PRODUCE_VCHTYPE,    
                VchType.BORROW_VCHTYPE,                     VchType.BORROWBACK_VCHTYPE,             VchType.LEND_VCHTYPE, 
                VchType.LENDBACK_VCHTYPE,                   VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE, 
                VchType.COMMISSIONOTH_FINING_VCHTYPE,       VchType.RATIONGOODS_VCHTYPE,            VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.PRODUCE_DRAW_VCHTYPE,
                VchType.PRODUCE_BACK_VCHTYPE,               VchType.PRODUCE_FINING_VCHTYPE,         VchType.VCHITEMSALEORDER_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,                VchType.SALEORDER_VCHTYPE,              VchType.BUYORDER_VCHTYPE    };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for PRICE_ALLOT_VCHTYPE and ALLOT_VCHTYPE. BillChanges accepts these two plus
        /// CHANGE_PRICE_VCHTYPE, so CHANGE_PRICE_VCHTYPE passes that check but not this one.
        /// </summary>
        public static bool TwoStocksVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE};

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Sixteen types: the eleven of Discount_VchTypes plus SALEORDER_VCHTYPE, BUYORDER_VCHTYPE,
        /// APPLYGOODS_VCHTYPE, VCHITEMSALE_VCHTYPE and VCHITEMSALEORDER_VCHTYPE. CheckEtypeDiscount
        /// is a separate fifteen-type list. It shares most of these, drops APPLYGOODS and the two
        /// ration types, and adds the two FRANCHINSERATION types.
        /// </summary>
        public static bool DisCountVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.SALEORDER_VCHTYPE,              VchType.BUYORDER_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,                 VchType.LEND_SALE_VCHTYPE ,             VchType.APPLYGOODS_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE,                VchType.RATIONGOODS_BACK_VCHTYPE,       VchType.VCHITEMSALE_VCHTYPE,               
                VchType.VCHITEMSALEORDER_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Ten types: the TaxRate_VchTypes eight plus SALEORDER_VCHTYPE and BUYORDER_VCHTYPE.
        /// Unlike InvoiceVchtypes, it leaves out COMMISSION_JS_VCHTYPE and RECOMMISSION_JS_VCHTYPE,
        /// so those two return false here.
        /// </summary>
        public static bool TaxVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.SALEORDER_VCHTYPE,                  VchType.BUYORDER_VCHTYPE,               VchType.BORROW_BUY_VCHTYPE,
                VchType.LEND_SALE_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Fourteen types, none of them a buy or sale voucher, so BUY_VCHTYPE and SALE_VCHTYPE both
        /// return false. ALLOT_VCHTYPE, GIVE_VCHTYPE, GIVEME_VCHTYPE, LOSE_VCHTYPE, GET_VCHTYPE and
        /// PRODUCE_VCHTYPE return true. PRICE_ALLOT_VCHTYPE, CHANGE_PRICE_VCHTYPE and both _FINING
        /// types are not listed.
        /// </summary>
        public static bool NoChangeVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.ALLOT_VCHTYPE,                      VchType.LOSE_VCHTYPE,                   VchType.GET_VCHTYPE,
                VchType.GIVE_VCHTYPE,                       VchType.GIVEME_VCHTYPE,                 VchType.PRODUCE_VCHTYPE,
                VchType.BORROW_VCHTYPE,                     VchType.BORROWBACK_VCHTYPE,             VchType.LEND_VCHTYPE,
                VchType.LENDBACK_VCHTYPE,                   VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE,               VchType.PRODUCE_BACK_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twenty-six types. The list holds neither RETAIL_VCHTYPE nor RETAILBACK_VCHTYPE, so both
        /// return false here while IsRetailVchtypes returns true for them. PRODUCE_VCHTYPE and
        /// BORROW_BUY_VCHTYPE are also absent, though LEND_SALE_VCHTYPE is present.
        /// </summary>
        public static bool RetailVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE,                        VchType.SALE_VCHTYPE,                   VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,                   VchType.BUYSWITCH_VCHTYPE,              VchType.SALESWITCH_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE,                VchType.ALLOT_VCHTYPE,                  VchType.CHANGE_PRICE_VCHTYPE,  
                VchType.LOSE_VCHTYPE,                       VchType.GET_VCHTYPE,                    VchType.COMMISSION_VCHTYPE,  
                VchType.RECOMMISSION_VCHTYPE,               VchType.COMMISSION_JS_VCHTYPE,          VchType.COMMISSION_PRICE_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE,            VchType.RECOMMISSION_PRICE_VCHTYPE,     VchType.COMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_BACK_VCHTYPE,          VchType.GIVE_VCHTYPE,                   VchType.GIVEME_VCHTYPE, 
                VchType.BORROW_VCHTYPE,                     VchType.BORROWBACK_VCHTYPE,             VchType.LEND_VCHTYPE,
                VchType.LENDBACK_VCHTYPE,                   VchType.LEND_SALE_VCHTYPE 
                };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for RETAIL_VCHTYPE and RETAILBACK_VCHTYPE. CheckInputCostPriceVchTypes and
        /// BillMones test the same pair, so all three return equal results for every input.
        /// </summary>
        public static bool IsRetailVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrVchTypes = new VchType[] { 
                VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE };
            return CheckExists(v, arrVchTypes);
        }

        /// <summary>
        /// Twenty types: the seventeen of BillExpenses plus COUNT_VCHTYPE, PROFIT_GET_VCHTYPE and
        /// PROFIT_RETURN_VCHTYPE. No buy, sale, allot or borrow/lend type is listed, so BUY_VCHTYPE
        /// or SALE_VCHTYPE returns false.
        /// </summary>
        public static bool IsMoneyVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.GATHERING_VCHTYPE, VchType.PAYMENT_VCHTYPE, VchType.EXPENSE_VCHTYPE, VchType.CASH_EXPENSE_VCHTYPE, 
                VchType.OTHER_INCOME_VCHTYPE, VchType.MONEY_CHANGE_VCHTYPE, VchType.FIXED_BUY_VCHTYPE, VchType.FIXED_SALE_VCHTYPE,  
                VchType.FIXED_DEPRECIATION_VCHTYPE, VchType.EXPENSE_HAPPEN_VCHTYPE, VchType.EXPENSE_ALLOCATE_VCHTYPE, 
                VchType.GETMONEY_REDUCE_VCHTYPE, VchType.GETMONEY_ADD_VCHTYPE,VchType.PUTMONEY_ADD_VCHTYPE, VchType.PUTMONEY_REDUCE_VCHTYPE, 
                VchType.MONEY_REDUCE_VCHTYPE,VchType.MONEY_ADD_VCHTYPE, VchType.COUNT_VCHTYPE, VchType.PROFIT_GET_VCHTYPE,
                VchType.PROFIT_RETURN_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twenty types: buy and sale in plain, back, switch and order form, PRICE_ALLOT_VCHTYPE,
        /// PRODUCE_VCHTYPE, GET_VCHTYPE and GIVEME_VCHTYPE. It also accepts the COMMISSION and
        /// RECOMMISSION plain, back and _JS forms, and both VCHITEMSALE types. GIVE_VCHTYPE and
        /// LOSE_VCHTYPE are not listed and return false.
        /// </summary>
        public static bool LargessVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE, VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SALESWITCH_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE, VchType.PRODUCE_VCHTYPE, VchType.GET_VCHTYPE,
                VchType.SALEORDER_VCHTYPE,                  VchType.BUYORDER_VCHTYPE ,
                VchType.GIVEME_VCHTYPE,
                VchType.RECOMMISSION_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_JS_VCHTYPE, VchType.COMMISSION_VCHTYPE, VchType.COMMISSION_BACK_VCHTYPE,
                VchType.COMMISSION_JS_VCHTYPE,VchType.VCHITEMSALEORDER_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Four types: BUY_VCHTYPE, SALE_VCHTYPE, BORROW_BUY_VCHTYPE and LEND_SALE_VCHTYPE. Back
        /// and switch forms are not included, so SALEBACK_VCHTYPE returns false.
        /// </summary>
        public static bool InvTotalVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {    
                VchType.BUY_VCHTYPE,              VchType.SALE_VCHTYPE,VchType.BORROW_BUY_VCHTYPE,VchType.LEND_SALE_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for BUY_VCHTYPE and SALE_VCHTYPE, a subset of InvTotalVchtypes.
        /// </summary>
        public static bool FeeVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {    
                VchType.BUY_VCHTYPE, VchType.SALE_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Four types: SALE_VCHTYPE, SALEBACK_VCHTYPE, SALESWITCH_VCHTYPE and VCHITEMSALE_VCHTYPE.
        /// GATHERING_VCHTYPE itself is not in the list and returns false. CheckAllocationVchtypes
        /// accepts these four plus COMMISSION_JS_VCHTYPE and LEND_SALE_VCHTYPE.
        /// </summary>
        public static bool GatheringVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {    
                VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Thirty-six types, RETAIL_VCHTYPE and RETAILBACK_VCHTYPE among them. DefKtypeVchtypes
        /// accepts all of them plus ALLOT_VCHTYPE, both VCHITEMSALE types and the four STOCK_
        /// types. So ALLOT_VCHTYPE returns false here and true there.
        /// </summary>
        public static bool DefVchVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUYORDER_VCHTYPE,               VchType.BUY_VCHTYPE,                    VchType.BUYBACK_VCHTYPE, 
                VchType.BUYSWITCH_VCHTYPE,              VchType.SALEORDER_VCHTYPE,              VchType.SALE_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE,             VchType.LOSE_VCHTYPE,
                VchType.GET_VCHTYPE,                    VchType.GIVEME_VCHTYPE,                 VchType.GIVE_VCHTYPE,
                VchType.CHANGE_PRICE_VCHTYPE,           VchType.RECOMMISSION_VCHTYPE,           VchType.RECOMMISSION_BACK_VCHTYPE, 
                VchType.COMMISSION_VCHTYPE,             VchType.COMMISSION_BACK_VCHTYPE,        VchType.BORROW_VCHTYPE, 
                VchType.BORROWBACK_VCHTYPE,             VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.PRICE_ALLOT_VCHTYPE,            VchType.PRODUCE_VCHTYPE,                VchType.RETAIL_VCHTYPE, 
                VchType.RETAILBACK_VCHTYPE,             VchType.COMMISSION_R_VCHTYPE,           VchType.COMMISSION_P_VCHTYPE, 
                VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.APPLYGOODS_VCHTYPE,             VchType.RATIONGOODS_VCHTYPE,            VchType.RATIONGOODS_BACK_VCHTYPE, 
                VchType.PRODUCE_DRAW_VCHTYPE,           VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Nineteen types. It overlaps the one-argument CheckStockNegtVchtypes list but also
        /// accepts CHANGE_PRICE_VCHTYPE and SALEORDER_VCHTYPE. It lacks VCHITEMSALE_VCHTYPE, the
        /// STOCK_ types and the FRANCHINSERATION types, so the two checks give different answers
        /// for those inputs.
        /// </summary>
        public static bool SelectJobVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.COMMISSION_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE, 
                VchType.CHANGE_PRICE_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, VchType.LEND_VCHTYPE, VchType.BORROWBACK_VCHTYPE,
                VchType.GIVE_VCHTYPE, VchType.LOSE_VCHTYPE, VchType.ALLOT_VCHTYPE, VchType.SALEORDER_VCHTYPE,
                VchType.PRODUCE_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.COMMISSIONOTH_DRING_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE, VchType.PRODUCE_DRAW_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twenty-nine types; this is the only list in this class that contains
        /// SENDGOODS_JS_VCHTYPE. It includes BUY_VCHTYPE, BUYBACK_VCHTYPE, BUYSWITCH_VCHTYPE and
        /// BORROW_BUY_VCHTYPE. SALE_VCHTYPE, SALEBACK_VCHTYPE and SALESWITCH_VCHTYPE are absent and
        /// return false.
        /// </summary>
        public static bool CostVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.ALLOT_VCHTYPE, VchType.CHANGE_PRICE_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, 
                VchType.GIVEME_VCHTYPE, VchType.GIVE_VCHTYPE, VchType.GET_VCHTYPE, VchType.LOSE_VCHTYPE,
                VchType.LEND_VCHTYPE, VchType.BORROW_VCHTYPE, VchType.LENDBACK_VCHTYPE, VchType.BORROWBACK_VCHTYPE,
                VchType.BUY_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SENDGOODS_JS_VCHTYPE,
                VchType.COMMISSION_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.COMMISSION_BACK_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE, VchType.RECOMMISSION_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE, VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.COMMISSIONOTH_BACK_VCHTYPE, 
                VchType.COMMISSIONOTH_FINING_VCHTYPE, VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE,
                VchType.PRODUCE_FINING_VCHTYPE, VchType.PRODUCE_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twelve types: the ten of InvoiceVchtypes plus SALEORDER_VCHTYPE and BUYORDER_VCHTYPE.
        /// </summary>
        public static bool PtypeTypeVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALEORDER_VCHTYPE, VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.SALESWITCH_VCHTYPE, 
                VchType.BUY_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.BUYORDER_VCHTYPE,  
                VchType.COMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE, VchType.BORROW_BUY_VCHTYPE, 
                VchType.LEND_SALE_VCHTYPE 
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twenty-six types. They are: the two order types; the COMMISSION and RECOMMISSION plain,
        /// _JS, _BACK and _PRICE forms; COMMISSION_R and COMMISSION_P; the six borrow/lend types;
        /// the three COMMISSIONOTH types; the two ration types; and PRODUCE_DRAW/BACK/FINING. Plain
        /// BUY_VCHTYPE, SALE_VCHTYPE and PRODUCE_VCHTYPE return false.
        /// </summary>
        public static bool NoModiVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUYORDER_VCHTYPE, VchType.SALEORDER_VCHTYPE, VchType.COMMISSION_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, 
                VchType.COMMISSION_BACK_VCHTYPE, VchType.COMMISSION_PRICE_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE,
                VchType.RECOMMISSION_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_PRICE_VCHTYPE,
                VchType.LEND_VCHTYPE, VchType.BORROW_VCHTYPE, VchType.LENDBACK_VCHTYPE, VchType.BORROWBACK_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE, VchType.LEND_SALE_VCHTYPE, VchType.COMMISSION_R_VCHTYPE,VchType.COMMISSION_P_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.COMMISSIONOTH_BACK_VCHTYPE,VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.RATIONGOODS_VCHTYPE, VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE,VchType.PRODUCE_FINING_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Fifteen entries but twelve distinct types, because PRODUCE_DRAW_VCHTYPE,
        /// PRODUCE_BACK_VCHTYPE and PRODUCE_FINING_VCHTYPE each appear twice. CheckExists stops at
        /// the first match, so the repeats change no result. COMMISSION_VCHTYPE without a suffix
        /// returns false.
        /// </summary>
        public static bool NoDetailVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.COMMISSION_JS_VCHTYPE, VchType.COMMISSION_PRICE_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE, 
                VchType.RECOMMISSION_PRICE_VCHTYPE, VchType.BORROW_BUY_VCHTYPE, VchType.LEND_SALE_VCHTYPE,
                VchType.COMMISSION_R_VCHTYPE, VchType.COMMISSION_P_VCHTYPE, VchType.APPLYGOODS_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE, VchType.PRODUCE_FINING_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE, VchType.PRODUCE_FINING_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Eight types. Four of them, the two _JS types, LEND_SALE_VCHTYPE and BORROW_BUY_VCHTYPE,
        /// are also in NoSNVchtypes. The order types and COMMISSION_R/P are not in NoSNVchtypes,
        /// and those four do pass SNInPutVchtypes.
        /// </summary>
        public static bool SntoNosn(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUYORDER_VCHTYPE, VchType.SALEORDER_VCHTYPE,VchType.LEND_SALE_VCHTYPE, VchType.BORROW_BUY_VCHTYPE ,
                VchType.COMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE,VchType.COMMISSION_R_VCHTYPE, VchType.COMMISSION_P_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Fourteen entries but eleven distinct types, since the three PRODUCE_DRAW/BACK/FINING
        /// types are listed twice; the repeats have no effect. CHANGE_PRICE_VCHTYPE,
        /// APPLYGOODS_VCHTYPE and the _JS types are also accepted by SNInPutVchtypes, so one type
        /// can pass both checks.
        /// </summary>
        public static bool NoSNVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.CHANGE_PRICE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.COMMISSION_PRICE_VCHTYPE, 
                VchType.RECOMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_PRICE_VCHTYPE,VchType.LEND_SALE_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE, VchType.APPLYGOODS_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE, VchType.PRODUCE_FINING_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE, VchType.PRODUCE_FINING_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Forty-seven types; this is the only list here with FRANCHINSEAPPLY_VCHTYPE. It includes
        /// the order types, the four STOCK_ types and five FRANCHINSE types. It has no money type,
        /// no retail type, neither VCHITEMSALE type and no PRODUCE_DRAW/BACK/FINING type, so
        /// PRODUCE_DRAW_VCHTYPE returns false.
        /// </summary>
        public static bool SNInPutVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE, VchType.SALE_VCHTYPE, VchType.BUYORDER_VCHTYPE, VchType.SALEORDER_VCHTYPE,VchType.BUYBACK_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, 
                VchType.ALLOT_VCHTYPE, VchType.CHANGE_PRICE_VCHTYPE, VchType.LOSE_VCHTYPE, VchType.GET_VCHTYPE, 
                VchType.COMMISSION_VCHTYPE, VchType.RECOMMISSION_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, 
                VchType.COMMISSION_PRICE_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_PRICE_VCHTYPE, 
                VchType.COMMISSION_BACK_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE, VchType.GIVE_VCHTYPE,  
                VchType.GIVEME_VCHTYPE, VchType.PRODUCE_VCHTYPE, 
                VchType.BORROW_VCHTYPE, VchType.BORROWBACK_VCHTYPE, VchType.BORROW_BUY_VCHTYPE, 
                VchType.LEND_VCHTYPE, VchType.LENDBACK_VCHTYPE, VchType.LEND_SALE_VCHTYPE, 
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.COMMISSIONOTH_BACK_VCHTYPE, VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.COMMISSION_P_VCHTYPE,VchType.COMMISSION_R_VCHTYPE, VchType.APPLYGOODS_VCHTYPE, 
                VchType.RATIONGOODS_VCHTYPE, VchType.RATIONGOODS_BACK_VCHTYPE, VchType.STOCK_IN_VCHTYPE, 
                VchType.STOCK_OUT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.STOCK_INIALLOT_VCHTYPE,
                VchType.FRANCHINSEAPPLY_VCHTYPE,VchType.FRANCHINSERATION_VCHTYPE, VchType.FRANCHINSERATION_BACK_VCHTYPE, VchType.FRANCHINSESTOCK_VCHTYPE,
                VchType.FRANCHINSEOUTSTOCK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for PRODUCE_DRAW_VCHTYPE, PRODUCE_BACK_VCHTYPE and PRODUCE_FINING_VCHTYPE;
        /// PRODUCE_VCHTYPE itself returns false. BillProdDraws covers the first two and
        /// BillProdFins the third.
        /// </summary>
        public static bool ProduceVchtype(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE, VchType.PRODUCE_FINING_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twenty-three types. CheckSideStockNegtVchtypes holds exactly the same members, so the
        /// two agree for every input, but each has its own array. A call that passes only a VchType
        /// binds to this overload rather than the two-parameter one below, because C# prefers the
        /// candidate that needs no default argument.
        /// </summary>
        public static bool CheckStockNegtVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, 
                VchType.LEND_VCHTYPE, VchType.BORROWBACK_VCHTYPE, VchType.GIVE_VCHTYPE, VchType.LOSE_VCHTYPE,
                VchType.ALLOT_VCHTYPE, VchType.PRODUCE_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SALESWITCH_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE ,
                VchType.STOCK_OUT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.STOCK_INIALLOT_VCHTYPE,
                VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Three-stage test. The first list is the one-argument list without PRODUCE_VCHTYPE,
        /// BUYSWITCH_VCHTYPE, SALESWITCH_VCHTYPE and the three STOCK_ types, and a match there
        /// returns true whatever gridName holds. PRODUCE_VCHTYPE and BUYSWITCH_VCHTYPE then return
        /// true only when gridName is "Grid". SALESWITCH_VCHTYPE returns true only when gridName is
        /// "Grid2". Every other type, STOCK_OUT_VCHTYPE included, returns false.
        /// </summary>
        public static bool CheckStockNegtVchtypes(VchType vchtype, string gridName = "Grid")
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, 
                VchType.LEND_VCHTYPE, VchType.BORROWBACK_VCHTYPE, VchType.GIVE_VCHTYPE, VchType.LOSE_VCHTYPE,
                VchType.ALLOT_VCHTYPE, VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.RATIONGOODS_VCHTYPE,
                VchType.RATIONGOODS_BACK_VCHTYPE, VchType.PRODUCE_DRAW_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE,
                VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE
            };
            if (!CheckExists(v, arrTypes))
            {
                // Second stage, reached only when the first list had no match. Example:
                // PRODUCE_VCHTYPE with gridName "Grid" returns true; with "Grid2" it falls to the
                // return false below.
                VchType v1 = vchtype;
                VchType[] arrTypes1 = new VchType[] {
                VchType.PRODUCE_VCHTYPE, VchType.BUYSWITCH_VCHTYPE  };
                if (CheckExists(v1, arrTypes1))
                {
                    // String == compares ordinally and case-sensitively, so "grid" or a null
                    // gridName does not match.
                    if (gridName == "Grid")
                        return true;
                }
                else
                {
                    // Third stage, reached only for types outside both earlier lists. Example:
                    // SALESWITCH_VCHTYPE with "Grid2" returns true but with the default "Grid"
                    // returns false. STOCK_OUT_VCHTYPE fails every stage and returns false.
                    VchType v2 = vchtype;
                    VchType[] arrTypes2 = new VchType[] {
                    VchType.SALESWITCH_VCHTYPE  };
                    if (CheckExists(v2, arrTypes2) && gridName == "Grid2")
                        return true;
                }
                // Covers PRODUCE_VCHTYPE or BUYSWITCH_VCHTYPE with a grid other than "Grid", and
                // every type that is in none of the three lists.
                return false;
            }
            // Reached on a first-list match, before gridName is examined.
            return true;
        }

        /// <summary>
        /// True only for BUY_VCHTYPE and RECOMMISSION_VCHTYPE. No type is in both this list and
        /// CheckStockWarnDownVchTypes, so at most one of the two returns true for a given input.
        /// </summary>
        public static bool CheckStockWarnUpVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE,VchType.RECOMMISSION_VCHTYPE };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for SALE_VCHTYPE, COMMISSION_VCHTYPE and VCHITEMSALE_VCHTYPE; back and switch
        /// forms return false.
        /// </summary>
        public static bool CheckStockWarnDownVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.COMMISSION_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Seven types: SALEORDER, SALE, COMMISSION_JS, LEND_SALE, SALESWITCH and both VCHITEMSALE
        /// types. CheckSalePLiCostPVchTypes and CheckSalePLiMinPVchTypes hold the same seven, so
        /// all three agree for every input. Each keeps its own array, so editing one list leaves
        /// the others unchanged.
        /// </summary>
        public static bool CheckSalePLiRePVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALEORDER_VCHTYPE, VchType.SALE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.LEND_SALE_VCHTYPE,VchType.SALESWITCH_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,VchType.VCHITEMSALEORDER_VCHTYPE         };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Same seven types as CheckSalePLiRePVchTypes. SALEBACK_VCHTYPE, like every back type,
        /// returns false.
        /// </summary>
        public static bool CheckSalePLiCostPVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALEORDER_VCHTYPE, VchType.SALE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.LEND_SALE_VCHTYPE,VchType.SALESWITCH_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,VchType.VCHITEMSALEORDER_VCHTYPE        };

            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Same seven types again. CheckSalePLiMinPVchTypes_3 below gives different answers for the
        /// two order types and for FRANCHINSERATION_VCHTYPE.
        /// </summary>
        public static bool CheckSalePLiMinPVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALEORDER_VCHTYPE, VchType.SALE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.LEND_SALE_VCHTYPE,VchType.SALESWITCH_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,      VchType.VCHITEMSALEORDER_VCHTYPE     };

            return CheckExists(v, arrTypes);
        }
        /// <summary>
        /// Six types: the CheckSalePLiMinPVchTypes list without SALEORDER_VCHTYPE and
        /// VCHITEMSALEORDER_VCHTYPE, plus FRANCHINSERATION_VCHTYPE. So SALEORDER_VCHTYPE returns
        /// true from CheckSalePLiMinPVchTypes and false here, and FRANCHINSERATION_VCHTYPE does the
        /// reverse.
        /// </summary>
        public static bool CheckSalePLiMinPVchTypes_3(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, VchType.LEND_SALE_VCHTYPE,VchType.SALESWITCH_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,VchType.FRANCHINSERATION_VCHTYPE     };

            return CheckExists(v, arrTypes);
        }
        /// <summary>
        /// Twenty-four entries; PRICE_ALLOT_VCHTYPE and ALLOT_VCHTYPE are each written twice, which
        /// CheckExists treats like one entry. It accepts every one-argument CheckStockNegtVchtypes
        /// type except the three STOCK_ types. It also accepts SALEORDER_VCHTYPE and
        /// VCHITEMSALEORDER_VCHTYPE.
        /// </summary>
        public static bool CheckDummyStockVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.BUYBACK_VCHTYPE,VchType.BUYSWITCH_VCHTYPE,
                VchType.LOSE_VCHTYPE, VchType.GIVE_VCHTYPE, VchType.PRODUCE_VCHTYPE, VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE, VchType.LEND_VCHTYPE, VchType.BORROWBACK_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE, VchType.ALLOT_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, VchType.ALLOT_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.SALEORDER_VCHTYPE, VchType.PRODUCE_DRAW_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE, VchType.VCHITEMSALEORDER_VCHTYPE,
                VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for SALE_VCHTYPE and VCHITEMSALE_VCHTYPE, the same pair as
        /// SaleDDOrderVchtypes.
        /// </summary>
        public static bool CheckCostPriceVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE          };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for BUY_VCHTYPE and BUYSWITCH_VCHTYPE; BUYBACK_VCHTYPE returns false.
        /// </summary>
        public static bool CheckRePriceVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE, VchType.BUYSWITCH_VCHTYPE    };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Same pair as IsRetailVchtypes and BillMones: RETAIL_VCHTYPE and RETAILBACK_VCHTYPE only.
        /// </summary>
        public static bool CheckInputCostPriceVchTypes(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE    };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Fifteen types. It covers buy and sale in plain, back, switch and order form, both
        /// VCHITEMSALE types, BORROW_BUY_VCHTYPE, LEND_SALE_VCHTYPE, PRICE_ALLOT_VCHTYPE and the
        /// two FRANCHINSERATION types. The ration types and APPLYGOODS_VCHTYPE, which
        /// DisCountVchtypes accepts, return false here.
        /// </summary>
        public static bool CheckEtypeDiscount(VchType vchType)
        {
            VchType v = vchType;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE, VchType.SALE_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE,VchType.BUYBACK_VCHTYPE,VchType.SALEBACK_VCHTYPE,
                VchType.BUYSWITCH_VCHTYPE,VchType.SALESWITCH_VCHTYPE,VchType.SALEORDER_VCHTYPE, VchType.VCHITEMSALEORDER_VCHTYPE, VchType.BUYORDER_VCHTYPE,
                VchType.BORROW_BUY_VCHTYPE,VchType.LEND_SALE_VCHTYPE,VchType.PRICE_ALLOT_VCHTYPE,
                VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Forty-three types: the thirty-six of DefVchVchtypes plus ALLOT_VCHTYPE,
        /// VCHITEMSALE_VCHTYPE, VCHITEMSALEORDER_VCHTYPE and the four STOCK_ types. Money,
        /// FRANCHINSE and VCHDIST types return false.
        /// </summary>
        public static bool DefKtypeVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUYORDER_VCHTYPE,               VchType.BUY_VCHTYPE,                    VchType.BUYBACK_VCHTYPE, 
                VchType.BUYSWITCH_VCHTYPE,              VchType.SALEORDER_VCHTYPE,              VchType.SALE_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE,               VchType.SALESWITCH_VCHTYPE,             VchType.LOSE_VCHTYPE,
                VchType.GET_VCHTYPE,                    VchType.GIVEME_VCHTYPE,                 VchType.GIVE_VCHTYPE,
                VchType.CHANGE_PRICE_VCHTYPE,           VchType.RECOMMISSION_VCHTYPE,           VchType.RECOMMISSION_BACK_VCHTYPE, 
                VchType.COMMISSION_VCHTYPE,             VchType.COMMISSION_BACK_VCHTYPE,        VchType.BORROW_VCHTYPE, 
                VchType.BORROWBACK_VCHTYPE,             VchType.LEND_VCHTYPE,                   VchType.LENDBACK_VCHTYPE,
                VchType.PRICE_ALLOT_VCHTYPE,            VchType.PRODUCE_VCHTYPE,                VchType.RETAIL_VCHTYPE, 
                VchType.RETAILBACK_VCHTYPE,             VchType.COMMISSION_R_VCHTYPE,           VchType.COMMISSION_P_VCHTYPE, 
                VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.APPLYGOODS_VCHTYPE,             VchType.RATIONGOODS_VCHTYPE,            VchType.RATIONGOODS_BACK_VCHTYPE, 
                VchType.PRODUCE_DRAW_VCHTYPE,           VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE,VchType.ALLOT_VCHTYPE,
                VchType.VCHITEMSALEORDER_VCHTYPE,       VchType.VCHITEMSALE_VCHTYPE,            VchType.STOCK_IN_VCHTYPE, 
                VchType.STOCK_OUT_VCHTYPE,              VchType.STOCK_ALLOT_VCHTYPE,            VchType.STOCK_INIALLOT_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for BUY_VCHTYPE, the same test as BuyDDOrderVchtypes; BUYBACK_VCHTYPE and
        /// BUYORDER_VCHTYPE return false.
        /// </summary>
        public static bool BillBuys(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUY_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for APPLYGOODS_VCHTYPE.
        /// </summary>
        public static bool BillApplys(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.APPLYGOODS_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Three types: PRICE_ALLOT_VCHTYPE, ALLOT_VCHTYPE and CHANGE_PRICE_VCHTYPE. This is
        /// TwoStocksVchtypes plus CHANGE_PRICE_VCHTYPE.
        /// </summary>
        public static bool BillChanges(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.PRICE_ALLOT_VCHTYPE, VchType.ALLOT_VCHTYPE, VchType.CHANGE_PRICE_VCHTYPE  };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// COMMISSIONOTH_DRING_VCHTYPE and COMMISSIONOTH_BACK_VCHTYPE only.
        /// COMMISSIONOTH_FINING_VCHTYPE is tested by BillComFins instead, so no input passes both.
        /// </summary>
        public static bool BillComOths(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.COMMISSIONOTH_BACK_VCHTYPE  };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for COMMISSIONOTH_FINING_VCHTYPE, which is also one of the four BillDoubleGrid
        /// types.
        /// </summary>
        public static bool BillComFins(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.COMMISSIONOTH_FINING_VCHTYPE     };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for COUNT_VCHTYPE. IsMoneyVchtypes also accepts it, but BillExpenses does not.
        /// </summary>
        public static bool BillCounts(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.COUNT_VCHTYPE     };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Seventeen types, all of which IsMoneyVchtypes also accepts. COUNT_VCHTYPE,
        /// PROFIT_GET_VCHTYPE and PROFIT_RETURN_VCHTYPE pass that check but return false here.
        /// </summary>
        public static bool BillExpenses(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.GATHERING_VCHTYPE, VchType.PAYMENT_VCHTYPE, VchType.EXPENSE_VCHTYPE, VchType.CASH_EXPENSE_VCHTYPE, 
                VchType.OTHER_INCOME_VCHTYPE, VchType.MONEY_CHANGE_VCHTYPE, VchType.FIXED_BUY_VCHTYPE, VchType.FIXED_SALE_VCHTYPE,  
                VchType.FIXED_DEPRECIATION_VCHTYPE, VchType.EXPENSE_HAPPEN_VCHTYPE, VchType.EXPENSE_ALLOCATE_VCHTYPE, 
                VchType.GETMONEY_REDUCE_VCHTYPE, VchType.GETMONEY_ADD_VCHTYPE,VchType.PUTMONEY_ADD_VCHTYPE, VchType.PUTMONEY_REDUCE_VCHTYPE, 
                VchType.MONEY_REDUCE_VCHTYPE,VchType.MONEY_ADD_VCHTYPE           };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twelve types: LEND, BORROW and their BACK forms, GIVE, GIVEME, LOSE, GET, the two _PRICE
        /// commission types and COMMISSION_R/P. BORROW_BUY_VCHTYPE and LEND_SALE_VCHTYPE are not
        /// listed and return false here; BillSales accepts both.
        /// </summary>
        public static bool BillLends(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.LEND_VCHTYPE, VchType.BORROW_VCHTYPE, VchType.LENDBACK_VCHTYPE, VchType.BORROWBACK_VCHTYPE, VchType.GIVEME_VCHTYPE, 
                VchType.GIVE_VCHTYPE, VchType.LOSE_VCHTYPE, VchType.GET_VCHTYPE,  VchType.COMMISSION_PRICE_VCHTYPE, VchType.RECOMMISSION_PRICE_VCHTYPE,
                VchType.COMMISSION_R_VCHTYPE, VchType.COMMISSION_P_VCHTYPE          };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// RETAIL_VCHTYPE and RETAILBACK_VCHTYPE only, matching IsRetailVchtypes for every input.
        /// </summary>
        public static bool BillMones(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// SALEORDER_VCHTYPE and BUYORDER_VCHTYPE only. VCHITEMSALEORDER_VCHTYPE is not included
        /// and returns false.
        /// </summary>
        public static bool BillOrders(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALEORDER_VCHTYPE, VchType.BUYORDER_VCHTYPE    };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// PRODUCE_FINING_VCHTYPE only. Together with BillProdDraws, it splits the three
        /// ProduceVchtype types with no overlap.
        /// </summary>
        public static bool BillProdFins(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.PRODUCE_FINING_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// PRODUCE_DRAW_VCHTYPE and PRODUCE_BACK_VCHTYPE only.
        /// </summary>
        public static bool BillProdDraws(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.PRODUCE_BACK_VCHTYPE     };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// RATIONGOODS_VCHTYPE and RATIONGOODS_BACK_VCHTYPE only; the FRANCHINSERATION types are
        /// not included.
        /// </summary>
        public static bool BillRations(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.RATIONGOODS_VCHTYPE, VchType.RATIONGOODS_BACK_VCHTYPE    };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// PRODUCE_VCHTYPE only, none of the PRODUCE_DRAW/BACK/FINING types.
        /// </summary>
        public static bool BillProduces(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.PRODUCE_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Twelve types. Besides SALE_VCHTYPE and SALEBACK_VCHTYPE, it accepts BUYBACK_VCHTYPE,
        /// BORROW_BUY_VCHTYPE, LEND_SALE_VCHTYPE and VCHITEMSALE_VCHTYPE. It also accepts the
        /// COMMISSION and RECOMMISSION plain, back and _JS forms. SALESWITCH_VCHTYPE returns false
        /// here and is in BillSwitchs instead.
        /// </summary>
        public static bool BillSales(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.COMMISSION_VCHTYPE,       
                VchType.COMMISSION_BACK_VCHTYPE, VchType.RECOMMISSION_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE,       
                VchType.COMMISSION_JS_VCHTYPE, VchType.RECOMMISSION_JS_VCHTYPE, VchType.LEND_SALE_VCHTYPE,        
                VchType.BORROW_BUY_VCHTYPE,VchType.VCHITEMSALE_VCHTYPE                  };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// SALESWITCH_VCHTYPE and BUYSWITCH_VCHTYPE only; both are also in BillDoubleGrid.
        /// </summary>
        public static bool BillSwitchs(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALESWITCH_VCHTYPE, VchType.BUYSWITCH_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// True only for VCHASK_VCHTYPE and VCHQUOTE_VCHTYPE, which no other list in this class
        /// contains.
        /// </summary>
        public static bool BillAskQuotes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.VCHASK_VCHTYPE, VchType.VCHQUOTE_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Four types: the two switch types, PRODUCE_VCHTYPE and COMMISSIONOTH_FINING_VCHTYPE.
        /// Three of them, PRODUCE_VCHTYPE, BUYSWITCH_VCHTYPE and SALESWITCH_VCHTYPE, are the types
        /// that the two-argument CheckStockNegtVchtypes decides by grid name.
        /// </summary>
        public static bool BillDoubleGrid(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALESWITCH_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.PRODUCE_VCHTYPE, VchType.COMMISSIONOTH_FINING_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// VCHITEMSALE_VCHTYPE and VCHITEMSALEORDER_VCHTYPE only.
        /// </summary>
        public static bool IsItemBill(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.VCHITEMSALE_VCHTYPE, VchType.VCHITEMSALEORDER_VCHTYPE      };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// The four STOCK_ types: STOCK_IN, STOCK_OUT, STOCK_ALLOT and STOCK_INIALLOT. The
        /// one-argument CheckStockNegtVchtypes accepts all of them except STOCK_IN_VCHTYPE.
        /// </summary>
        public static bool PhysicalStocksVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.STOCK_IN_VCHTYPE, VchType.STOCK_OUT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.STOCK_INIALLOT_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Same single-type test as BillBuys: BUY_VCHTYPE only.
        /// </summary>
        public static bool BuyDDOrderVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// SALE_VCHTYPE and VCHITEMSALE_VCHTYPE only.
        /// </summary>
        public static bool SaleDDOrderVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.SALE_VCHTYPE,VchType.VCHITEMSALE_VCHTYPE};
            return CheckExists(v, arrTypes);
        }
        /// <summary>
        /// Union of BuyDDOrderVchtypes and SaleDDOrderVchtypes: true exactly when either of those
        /// returns true.
        /// </summary>
        public static bool CheckCQDDOrderVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.BUY_VCHTYPE, VchType.SALE_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Six types: the four of GatheringVchtypes plus COMMISSION_JS_VCHTYPE and
        /// LEND_SALE_VCHTYPE.
        /// </summary>
        public static bool CheckAllocationVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE,VchType.LEND_SALE_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE  };
            return CheckExists(v, arrTypes);
        }
        //VIP多次付款
        public static bool VipMultPayVchtypes(VchType vchtype)
        {
            // Four types: SALE_VCHTYPE, SALEBACK_VCHTYPE, RETAIL_VCHTYPE and RETAILBACK_VCHTYPE.
            // This is VIPVchTypes plus the retail pair.
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE, VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE};
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Eleven types: CHANGE_PRICE, the commission _PRICE, _JS and _R/_P forms, BORROW_BUY,
        /// LEND_SALE and the two PROFIT types. None of these appears in StockLocationVchtypes, so
        /// the two checks never both return true.
        /// </summary>
        public static bool NoKwTypeVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] { 
                VchType.CHANGE_PRICE_VCHTYPE, VchType.COMMISSION_PRICE_VCHTYPE, VchType.RECOMMISSION_PRICE_VCHTYPE, 
                VchType.COMMISSION_R_VCHTYPE, VchType.COMMISSION_P_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE, 
                VchType.RECOMMISSION_JS_VCHTYPE, VchType.BORROW_BUY_VCHTYPE, VchType.LEND_SALE_VCHTYPE, 
                VchType.PROFIT_GET_VCHTYPE,VchType.PROFIT_RETURN_VCHTYPE };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Forty-three types; this is the only list here that contains VCHDIST_VCHTYPE.
        /// RETAIL_VCHTYPE is included but RETAILBACK_VCHTYPE is not, so the two retail types get
        /// different answers.
        /// </summary>
        public static bool StockLocationVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.BUYORDER_VCHTYPE, VchType.BUY_VCHTYPE, VchType.BUYBACK_VCHTYPE, 
                VchType.BUYSWITCH_VCHTYPE, VchType.SALEORDER_VCHTYPE, VchType.SALE_VCHTYPE, 
                VchType.SALEBACK_VCHTYPE, VchType.SALESWITCH_VCHTYPE, VchType.LOSE_VCHTYPE,
                VchType.GET_VCHTYPE, VchType.GIVE_VCHTYPE,  VchType.GIVEME_VCHTYPE, 
                VchType.PRODUCE_VCHTYPE, VchType.RECOMMISSION_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE, 
                VchType.COMMISSION_VCHTYPE, VchType.COMMISSION_BACK_VCHTYPE, VchType.BORROW_VCHTYPE, 
                VchType.BORROWBACK_VCHTYPE, VchType.LEND_VCHTYPE, VchType.LENDBACK_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE,    VchType.COMMISSIONOTH_BACK_VCHTYPE,     VchType.COMMISSIONOTH_FINING_VCHTYPE,
                VchType.VCHITEMSALE_VCHTYPE,            VchType.VCHITEMSALEORDER_VCHTYPE,        VchType.PRODUCE_DRAW_VCHTYPE, 
                VchType.PRODUCE_BACK_VCHTYPE,           VchType.PRODUCE_FINING_VCHTYPE, VchType.ALLOT_VCHTYPE, 
                VchType.PRICE_ALLOT_VCHTYPE,            VchType.VCHDIST_VCHTYPE, VchType.RATIONGOODS_VCHTYPE,  
                VchType.RATIONGOODS_BACK_VCHTYPE, VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE, VchType.FRANCHINSESTOCK_VCHTYPE,
                VchType.FRANCHINSEOUTSTOCK_VCHTYPE, VchType.STOCK_IN_VCHTYPE, VchType.STOCK_OUT_VCHTYPE, 
                VchType.STOCK_INIALLOT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.RETAIL_VCHTYPE
             };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// FRANCHINSERATION_VCHTYPE, FRANCHINSERATION_BACK_VCHTYPE and FRANCHINSESTOCK_VCHTYPE.
        /// FRANCHINSEOUTSTOCK_VCHTYPE and FRANCHINSEAPPLY_VCHTYPE return false.
        /// </summary>
        public static bool FranchinseVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {  
                VchType.FRANCHINSERATION_VCHTYPE, VchType.FRANCHINSERATION_BACK_VCHTYPE, VchType.FRANCHINSESTOCK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }

        /// <summary>
        /// Holds the same twenty-three types, in the same order, as the one-argument
        /// CheckStockNegtVchtypes, so the two return equal results for every input. Each builds its
        /// own array.
        /// </summary>
        public static bool CheckSideStockNegtVchtypes(VchType vchtype)
        {
            VchType v = vchtype;
            VchType[] arrTypes = new VchType[] {   
                VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE, VchType.COMMISSION_VCHTYPE, 
                VchType.RECOMMISSION_BACK_VCHTYPE, VchType.PRICE_ALLOT_VCHTYPE, 
                VchType.LEND_VCHTYPE, VchType.BORROWBACK_VCHTYPE, VchType.GIVE_VCHTYPE, VchType.LOSE_VCHTYPE,
                VchType.ALLOT_VCHTYPE, VchType.PRODUCE_VCHTYPE, VchType.BUYSWITCH_VCHTYPE, VchType.SALESWITCH_VCHTYPE,
                VchType.COMMISSIONOTH_DRING_VCHTYPE, VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE,
                VchType.PRODUCE_DRAW_VCHTYPE, VchType.VCHITEMSALE_VCHTYPE ,
                VchType.STOCK_OUT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.STOCK_INIALLOT_VCHTYPE,
                VchType.FRANCHINSERATION_VCHTYPE,VchType.FRANCHINSERATION_BACK_VCHTYPE
            };
            return CheckExists(v, arrTypes);
        }
    }
}
