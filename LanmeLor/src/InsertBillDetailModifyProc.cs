/*
 * Declares the parameters for one modified bill-detail row and runs p_hh_InsertModidly. The return
 * code and the selected rows come back in one hash. Its parameter list resembles
 * InsertBillDetailProc's, but it adds @nModivchcode and leaves out several parameters: @kwtypeid,
 * @dstuffTotal, the three man-code parameters, the order and batch ids, @upNumber, the accept
 * quantities, @uniqueID, and the sl type ids.
 */
using Galbenia.Web.Script;

namespace LanmeLor {
    public class InsertBillDetailModifyProc : Proc
    {
        public InsertBillDetailModifyProc()
            : base("p_hh_InsertModidly")/*使用的存储过程的名称*/
        {
            Add("@szRowId", "rowid", null, null);
            // @nModivchcode is the one parameter here that InsertBillDetailProc does not declare.
            Add("@nModivchcode", "modivchcode", null, null);
            Add("@vchcode", "vchcode", null, null);
            Add("@ColRowNo", "colrowno", null, null);
            // Only the five type ids from atypeid to ktypeid2 and the barcode have non-null
            // defaults, all of them empty strings.
            Add("@atypeid", "atypeid", string.Empty, null);
            Add("@btypeid", "btypeid", string.Empty, null);
            Add("@etypeid", "etypeid", string.Empty, null);
            Add("@ktypeid", "ktypeid", string.Empty, null);
            Add("@ktypeid2", "ktypeid2", string.Empty, null);
            // @PtypeId has a null default, unlike the type ids above it.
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
            Add("@Comment", "comment", null, null);
            
            // The header-level values below (date, usedtype, period, vchtype) are declared on
            // every detail row with no default.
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
            
            Add("@szProjectid", "projectid", null, null);
            Add("@RetailPrice", "retailprice", null, null);
            Add("@nHandInputZero", "handinputzero", null, null);
            Add("@nPstatus", "pstatus", null, null);
            Add("@nVipCardID", "vipcardid", null, null);
            Add("@nPromoVchCode", "promovchcode", null, null);
            Add("@dFeeTotal", "feetotal", null, null);

            // These cost and quantity parameters all have null defaults.
            Add("@dInPrice", "inprice", null, null);
            Add("@dMenTotal", "mentotal", null, null);
            Add("@dProdureTotal", "produretotal", null, null);
            Add("@dInTotal", "intotal", null, null);
            Add("@SideQty", "sideqty", null, null);

            Add("@pgholqty", "pgholqty", null, null);
            Add("@dpgholInqty", "pgholinqty", null, null);

            Add("@ndlyorder", "dlyorder", null, null);
            // The barcode's default is "", not null.
            Add("@szUbarcode", "barcode", "", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            int returnValue;
            base.Run(dbHelper, param);
            // The select call receives only the procedure name, so the values bound by base.Run
            // must already be in place.
            IHashObjectList table = dbHelper.ProcedureSelectAndReturnValue(this.Name, out returnValue);
            IHashObject hs = new HashObject();
            hs[Str_ReturnValue] = returnValue;
            hs["outPutData"] = table;
            // The result goes under Str_ReturnValue, holding the same code key and outPutData as
            // the other insert classes.
            ReturnValues.Add(Str_ReturnValue, hs);
        }
    }
}
