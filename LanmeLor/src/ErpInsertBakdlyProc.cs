/*
 * Passes a long list of fields to Z_Erp_InsertBakdly and returns the procedure's integer return
 * value under Str_ReturnValue; no rows are read back. Each Add pairs an @-prefixed procedure
 * parameter with a key that is the parameter name without the @ and with its mixed casing kept. In
 * most other procs the keys are lower-case.
 */
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ErpInsertBakdlyProc : Proc
    {
        public ErpInsertBakdlyProc()
            : base("Z_Erp_InsertBakdly")
        {
            // Keys here keep the casing of the parameter names, such as PtypeId, ColRowNo and Qty,
            // while ErpGetStcokQtyProc and ErpInsertSnBakdlyProc use lower-case keys like ptypeid.
            // These mixed-case spellings are the keys this class names.
            Add("@szRowId", "szRowId");
            Add("@vchcode", "vchcode");
            Add("@ColRowNo", "ColRowNo");
            Add("@atypeid", "atypeid");
            Add("@btypeid", "btypeid");
            Add("@etypeid", "etypeid");
            Add("@ktypeid", "ktypeid");
            Add("@ktypeid2", "ktypeid2");
            Add("@kwtypeid", "kwtypeid");
            Add("@PtypeId", "PtypeId");
            Add("@Qty", "Qty");
            Add("@discount", "discount");
            Add("@DiscountPrice", "DiscountPrice");
            Add("@CostTotal", "CostTotal");
            Add("@CostPrice", "CostPrice");
            Add("@Blockno", "Blockno");
            Add("@goodsno", "goodsno");
            Add("@Price", "Price");
            Add("@total", "total");
            Add("@Prodate", "Prodate");
            Add("@TaxPrice", "TaxPrice");
            Add("@TaxTotal", "TaxTotal");
            Add("@Comment", "Comment");
            Add("@date", "date");
            Add("@usedtype", "usedtype");
            Add("@period", "period");
            Add("@Tax_total", "Tax_total");
            Add("@tax", "tax");
            Add("@discounttotal", "discounttotal");
            Add("@dAssQty", "dAssQty");
            Add("@dAssPrice", "dAssPrice");
            Add("@dAssDiscountPrice", "dAssDiscountPrice");
            Add("@dAssTaxPrice", "dAssTaxPrice");
            Add("@dUnitRate", "dUnitRate");
            Add("@vchtype", "vchtype");
            Add("@nCostMode", "nCostMode");
            Add("@unit", "unit");
            Add("@nOrderCode", "nOrderCode");
            Add("@nOrderDlyCode", "nOrderDlyCode");
            Add("@dInvoceTotal", "dInvoceTotal");
            Add("@szProjectid", "szProjectid");
            Add("@RetailPrice", "RetailPrice");
            Add("@nHandInputZero", "nHandInputZero");
            Add("@nPstatus", "nPstatus");
            Add("@nVipCardID", "nVipCardID");
            Add("@nPromoVchCode", "nPromoVchCode");
            Add("@dFeeTotal", "dFeeTotal");
            Add("@dInPrice", "dInPrice");
            Add("@dInTotal", "dInTotal");
            Add("@SideQty", "SideQty");
            Add("@pgholqty", "pgholqty");
            Add("@dpgholInqty", "dpgholInqty");
            Add("@OrderuniqueID", "OrderuniqueID");
            Add("@nOrderVchtype", "nOrderVchtype");
            // From here to the end, Add takes a third argument, an empty string, for eleven
            // parameters from @KwManCode through @dstufftotal. Every parameter before these is
            // given only a name and a key.
            Add("@KwManCode", "KwManCode", "");
            Add("@dMenTotal", "dMenTotal", "");
            Add("@dProdureTotal", "dProdureTotal", "");
            Add("@pgManCode", "pgManCode", "");
            Add("@SnManCode", "SnManCode", "");
            Add("@ndlyorder", "ndlyorder", "");
            Add("@UsefulEndDate", "UsefulEndDate", "");
            Add("@GoodsBatchID", "GoodsBatchID", "");
            Add("@upNumber", "upNumber", "");
            Add("@szUbarcode", "szUbarcode", "");
            Add("@dstufftotal", "dstufftotal", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The result is the integer from ExecuteReturnValueProcedure, stored as is, so the
            // caller reads the procedure's return code rather than a table.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
