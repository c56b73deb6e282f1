/*
 * Declares the parameters for one settlement-entry detail row sent to Z_InsertBakdly, giving
 * nearly every parameter a default. Run executes the procedure and wraps the return code and the
 * selected rows into one hash. InsertBillDetailProc calls the same procedure but leaves most of
 * its defaults null. This class also declares no @sltypeid or @sltypeid2.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    //此存储过程用于结算单录入插入一条数据
    public class InsertAccountProc : Proc
    {
        /// <summary>
        /// 结算单插入单据一条数据存储过程
        /// </summary>
        public InsertAccountProc()
            : base("Z_InsertBakdly")/*使用的存储过程的名称*/
        {
            // Each Add pairs an @-prefixed parameter name with a lowercase key and a default. Here
            // the row id and the column row number both default to the string "1".
            Add("@szRowId", "rowid", "1", null);
            Add("@vchcode", "vchcode", null, null);
            Add("@ColRowNo", "colrowno", "1", null);
            // The type ids default to empty strings rather than null.
            Add("@atypeid", "atypeid", "", null);
            Add("@btypeid", "btypeid", "", null);
            Add("@etypeid", "etypeid", "", null);
            Add("@ktypeid", "ktypeid", "", null);
            Add("@ktypeid2", "ktypeid2", "", null);
            Add("@PtypeId", "ptypeid", "", null);
            Add("@kwtypeid", "kwtypeid", "", null);
            // Numeric parameters have string defaults such as "0", not typed numbers.
            Add("@Qty", "qty", "0", null);
            // The discount defaults to "1", while every other amount or price in this list
            // defaults to "0".
            Add("@discount", "discount", "1", null);
            Add("@DiscountPrice", "discountprice", "0", null);
            Add("@CostTotal", "costtotal", "0", null);
            Add("@CostPrice", "costprice", "0", null);
            Add("@Blockno", "blockno", "0", null);
            Add("@goodsno", "goodsno", "", null);
            Add("@Price", "price", "0", null);
            Add("@total", "total", "0", null);
            // @Prodate defaults to "0" but @UsefulEndDate defaults to an empty string, so the two
            // date-like parameters have different empty values.
            Add("@Prodate", "prodate", "0", null);
            Add("@UsefulEndDate", "usefulenddate", "", null);
            Add("@TaxPrice", "taxprice", "0", null);
            Add("@TaxTotal", "taxtotal", "0", null);
            Add("@Comment", "comment", "", null);

            // @date, @usedtype and, further down, @vchtype have null defaults, as does @vchcode.
            // These are the parameters in this class that get no fallback value.
            Add("@date", "date", null, null);
            Add("@usedtype", "usedtype", null, null);
            Add("@period", "period", "0", null);
            Add("@Tax_total", "tax_total", "0", null);
            Add("@tax", "tax", "0", null);
            Add("@discounttotal", "discounttotal", "0", null);
            // Keys for the d-prefixed parameters drop the prefix, as in @dAssQty with the key
            // assqty.
            Add("@dAssQty", "assqty", "0", null);
            Add("@dAssPrice", "assprice", "0", null);
            Add("@dAssDiscountPrice", "assdiscountprice", "0", null);
            Add("@dAssTaxPrice", "asstaxprice", "0", null);
            Add("@dUnitRate", "unitrate", "0", null);
            Add("@vchtype", "vchtype", null, null);
            Add("@nCostMode", "costmode", "0", null);
            Add("@unit", "unit", "0", null);
            Add("@nOrderCode", "ordercode", "0", null);
            Add("@nOrderDlyCode", "orderdlycode", "0", null);
            Add("@nOrderVchtype", "ordervchtype", "0", null);
            Add("@dInvoceTotal", "invocetotal", "0", null);

            Add("@szProjectid", "projectid", "0", null);
            Add("@RetailPrice", "retailprice", "0", null);
            Add("@nHandInputZero", "handinputzero", "0", null);
            Add("@nPstatus", "pstatus", "0", null);
            Add("@nVipCardID", "vipcardid", "0", null);
            Add("@nPromoVchCode", "promovchcode", "0", null);
            Add("@dFeeTotal", "feetotal", "0", null);

            Add("@dstuffTotal", "stufftotal", "0", null);
            Add("@dMenTotal", "mentotal", "0", null);
            Add("@dProdureTotal", "produretotal", "0", null);
            Add("@dInPrice", "inprice", "0", null);
            Add("@dInTotal", "intotal", "0", null);
            Add("@SideQty", "sideqty", "0", null);

            Add("@pgManCode", "pgmancode", "0", null);
            Add("@SnManCode", "snmancode", "0", null);
            Add("@KwManCode", "kwmancode", "0", null);
            Add("@ndlyorder", "dlyorder", "0", null);
            Add("@pgholqty", "pgholqty", "0", null);
            Add("@dpgholInqty", "pgholinqty", "0", null);

            Add("@OrderuniqueID", "orderuniqueid", "", null);
            Add("@GoodsBatchID", "goodsbatchid", "", null);
            Add("@upNumber", "upnumber", "0", null);
            // This parameter's key is barcode, not ubarcode.
            Add("@szUbarcode", "barcode", "", null);

            Add("@AcceptQty", "acceptqty", "0", null);
            // These two keys are spelled acceppgholqty and accepgholinqty, and callers have to
            // supply exactly those strings.
            Add("@AcceptPgHolQty", "acceppgholqty", "0", null);
            Add("@AcceptPhHolInQty", "accepgholinqty", "0", null);
            Add("@AcceptSideQty", "acceptsideqty", "0", null);

            Add("@uniqueID", "uniqueid", "", null);
            Add("@AssAcceptQty", "assacceptqty", "0", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            int returnValue;
            base.Run(dbHelper, param);
            // base.Run comes before the select call, which receives only the procedure name. The
            // rows come back as an IHashObjectList, and the procedure's return code comes through
            // returnValue.
            IHashObjectList table = dbHelper.ProcedureSelectAndReturnValue(this.Name, out returnValue);
            IHashObject hs = new HashObject();
            // Str_ReturnValue is used twice: once as the key for the code inside hs, and again as
            // the key for hs in ReturnValues.
            hs[Str_ReturnValue] = returnValue;
            hs["outPutData"] = table;
            ReturnValues.Add(Str_ReturnValue, hs);
        }
    }
}
