/*
 * Passes one detail line's fields (product, quantities, prices, taxes, batch and storage ids) to
 * the Z_Insertbakdlyold stored procedure. The constructor registers the parameters with their
 * keys. Run binds them through the base class, executes the procedure and stores its integer
 * return value in ReturnValues for the caller.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 插入明细原来的存储过程
    /// </summary>
    public class InsertBillDetailOldProc : Proc
    {
        public InsertBillDetailOldProc()
            :base("Z_Insertbakdlyold")
        {
            // Keys do not always follow the parameter names: type prefixes are dropped, so
            // @dAssQty pairs with assqty and @nCostMode with costmode. @TaxTotal and @Tax_total
            // pair with the distinct keys taxtotal and tax_total.
            Add("@vchcode", "vchcode", null, null);
            // The five id fields here and the five storage and batch fields at the end get
            // string.Empty as the third argument; every other parameter gets null.
            Add("@atypeid", "atypeid", string.Empty, null);
            Add("@btypeid", "btypeid", string.Empty, null);
            Add("@etypeid", "etypeid", string.Empty, null);
            Add("@ktypeid", "ktypeid", string.Empty, null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null);
            Add("@PtypeId", "ptypeid", null, null);
            Add("@Qty", "qty", null, null);
            Add("@discount", "discount", null, null);
            Add("@DiscountPrice", "discountprice", null, null);
            Add("@CostTotal", "costtotal", null, null);
            Add("@CostPrice", "costprice", null, null);
            Add("@Blockno", "blockno", null, null);
            Add("@goodsno", "goodsno", null, null);
            Add("@Price", "price", null, null);
            Add("@total", "total", null, null);
            Add("@Prodate", "prodate", null, null);
            Add("@TaxPrice", "taxprice", null, null);
            Add("@TaxTotal", "taxtotal", null, null);
            Add("@Comment", "comment", null, null);
            Add("@date", "date", null, null);
            Add("@usedtype", "usedtype", null, null);
            Add("@period", "period", null, null);
            Add("@Tax_total", "tax_total", null, null);
            Add("@tax", "tax", null, null);
            Add("@discounttotal", "discounttotal", null, null);
            Add("@dAssQty", "assqty", null, null);
            Add("@dAssPrice", "assprice", null, null);
            Add("@dAssDiscountPrice", "assdiscountprice", null, null);
            Add("@dAssTaxPrice", "asstaxprice", null, null);
            Add("@dUnitRate", "unitrate", null, null);
            Add("@vchtype", "vchtype", null, null);
            Add("@nCostMode", "costmode", null, null);
            Add("@unit", "unit", null, null);
            Add("@nOrderCode", "ordercode", null, null);
            Add("@nOrderDlyCode", "orderdlycode", null, null);
            Add("@dInvoceTotal", "invocetotal", null, null);
            Add("@szProjectid", "projectid", null, null);
            Add("@RetailPrice", "retailprice", null, null);
            Add("@nHandInputZero", "handinputzero", null, null);
            Add("@nPstatus", "pstatus", null, null);
            Add("@nVipCardID", "vipcardid", null, null);
            Add("@nPromoVchCode", "promovchcode", null, null);
            Add("@dFeeTotal", "feetotal", null, null);
            Add("@dInPrice", "inprice", null, null);
            Add("@dInTotal", "intotal", null, null);
            Add("@SideQty", "sideqty", null, null);
            Add("@pgholqty", "pgholqty", null, null);
            Add("@dpgholInqty", "pgholinqty", null, null);
            Add("@OrderuniqueID", "orderuniqueid", null, null);
             Add("@usefulenddate", "usefulenddate", string.Empty, null);
             Add("@sltypeid", "sltypeid", string.Empty, null);
             Add("@sltypeid2", "sltypeid2", string.Empty, null);
             Add("@kwtypeid", "kwtypeid", string.Empty, null);
             Add("@GoodsBatchID", "goodsbatchid", string.Empty, null);

        }


        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            // base.Run is given the same helper and param before the procedure runs on that
            // helper.
            base.Run(dbHelper, param);

            // The 0 initialiser is overwritten by the out argument before the value is read.
            int wReturnValue = 0;

            // BillIndexProc and ModiDlyNdxProc call ExecuteProcedureAndReturnValue, but this
            // wrapper calls ExecuteReturnValueProcedure. The out value is what gets stored under
            // Str_ReturnValue.
            dbHelper.ExecuteReturnValueProcedure(this.Name, out wReturnValue);

            this.ReturnValues.Add(Str_ReturnValue, wReturnValue);
        }
    }
}
