/*
 * Declares the parameters for one sales-outbound detail row sent to Z_InsertBakdly, the same
 * procedure InsertAccountProc uses. Most defaults here are null rather than filled-in values.
 * Compared with InsertAccountProc, it adds @sltypeid and @sltypeid2. Run executes the procedure
 * and returns the code and the selected rows in one hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 销售出库单录入插入单条的存储过程 
    /// </summary>
    public class InsertBillDetailProc : Proc
    {
        /// <summary>
        /// 销售出库单录入插入单条的存储过程
        /// </summary>
        public InsertBillDetailProc()
            : base("Z_InsertBakdly")/*使用的存储过程的名称*/
        {
            // The row id and the column row number have null defaults here, while
            // InsertAccountProc defaults both to "1".
            Add("@szRowId", "rowid", null, null);
            Add("@vchcode", "vchcode", null, null);
            Add("@ColRowNo", "colrowno", null, null);
            // The type ids, including @kwtypeid, are the parameters here with empty-string
            // defaults.
            Add("@atypeid", "atypeid", string.Empty, null);
            Add("@btypeid", "btypeid", string.Empty, null);
            Add("@etypeid", "etypeid", string.Empty, null);
            Add("@ktypeid", "ktypeid", string.Empty, null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null);
            // @kwtypeid appears in the type-id group in this class. InsertAccountProc declares it
            // after @PtypeId.
            Add("@kwtypeid", "kwtypeid", string.Empty, null);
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
            Add("@UsefulEndDate", "usefulenddate", null, null);
            Add("@TaxPrice", "taxprice", null, null);
            Add("@TaxTotal", "taxtotal", null, null);
            // The per-line values above, from @PtypeId to @Comment, all have null defaults.
            Add("@Comment", "comment", null, null);
            
            // These header values are repeated on every detail row with null defaults.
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
            Add("@nOrderVchtype", "ordervchtype", null, null);
            Add("@dInvoceTotal", "invocetotal", null, null);
            
            
            // These project, price, status, member-card, promotion and fee parameters all default
            // to null.
            Add("@szProjectid", "projectid", null, null);
            Add("@RetailPrice", "retailprice", null, null);
            Add("@nHandInputZero", "handinputzero", null, null);
            Add("@nPstatus", "pstatus", null, null);
            Add("@nVipCardID", "vipcardid", null, null);
            Add("@nPromoVchCode", "promovchcode", null, null);
            Add("@dFeeTotal", "feetotal", null, null);

            Add("@dInPrice", "inprice", null, null);
            Add("@dstuffTotal", "stufftotal", null, null);
            Add("@dMenTotal", "mentotal", null, null);
            Add("@dProdureTotal", "produretotal", null, null);
            Add("@dInTotal", "intotal", null, null);
            // @SideQty sits with the cost totals and has a null default.
            Add("@SideQty", "sideqty", null, null);
            
            Add("@pgManCode", "pgmancode", null, null);
            Add("@SnManCode", "snmancode", null, null);
            // @KwManCode is the only parameter besides the type ids with a non-null default, the
            // string "0". The two man codes before it default to null.
            Add("@KwManCode", "kwmancode", "0", null);

            Add("@pgholqty", "pgholqty", null, null);
            Add("@dpgholInqty", "pgholinqty", null, null);

            Add("@ndlyorder", "dlyorder", null, null);
            // These order, batch and barcode parameters default to null, while InsertAccountProc
            // gives them "" or "0".
            Add("@OrderuniqueID", "orderuniqueid", null, null);
            Add("@GoodsBatchID", "goodsbatchid", null, null);
            Add("@upNumber", "upnumber", null, null);
            Add("@szUbarcode", "barcode", null, null);

            Add("@AcceptQty", "acceptqty", null, null);
            // These keys are spelled acceppgholqty and accepgholinqty, and callers have to match
            // that spelling.
            Add("@AcceptPgHolQty", "acceppgholqty", null, null);
            Add("@AcceptPhHolInQty", "accepgholinqty", null, null);
            Add("@AcceptSideQty", "acceptsideqty", null, null);

            Add("@uniqueID", "uniqueid", null, null);
            // The unique ids and accepted quantities have null defaults.
            Add("@AssAcceptQty", "assacceptqty", null, null);

            // @sltypeid and @sltypeid2 are the parameters this class adds to the list that
            // InsertAccountProc sends to the same procedure.
            Add("@sltypeid", "sltypeid", null, null);
            Add("@sltypeid2", "sltypeid2", null, null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            int returnValue;
            base.Run(dbHelper, param);
            // base.Run has already run with param. The select returns rows as an IHashObjectList
            // and the procedure's code through returnValue.
            IHashObjectList table = dbHelper.ProcedureSelectAndReturnValue(this.Name, out returnValue);
            IHashObject hs = new HashObject();
            hs[Str_ReturnValue] = returnValue;
            hs["outPutData"] = table;
            // The code and outPutData are stored together under Str_ReturnValue.
            ReturnValues.Add(Str_ReturnValue, hs);
        }
    }
}
