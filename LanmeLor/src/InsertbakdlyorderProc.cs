/*
 * Declares the parameters for one sales-order detail row and runs z_insertbakdlyorder. The return
 * code and the selected rows come back in one hash. Defaults mix null, empty strings, string
 * numbers and int values.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 销售订单录入插入单条的存储过程
    /// </summary>
    public class InsertbakdlyorderProc : Proc
    {
        /// <summary>
        /// 销售订单录入插入单条的存储过程
        /// </summary>
        public InsertbakdlyorderProc()
            : base("z_insertbakdlyorder")/*使用的存储过程的名称*/
        {
            // @szRowId and @ColRowNo are both declared with the key colrowno and the default "1",
            // so they read the same key.
            Add("@szRowId", "colrowno", "1", null);
            Add("@vchcode", "vchcode", null, null);
            Add("@ColRowNo", "colrowno", "1", null);
            Add("@atypeid", "atypeid", null, null);
            Add("@btypeid", "btypeid", null, null);
            Add("@etypeid", "etypeid", null, null);
            Add("@ktypeid", "ktypeid", null, null);
            // ktypeid2, sltypeid, sltypeid2, kwtypeid and PtypeId default to empty strings. The
            // ids before them default to null.
            Add("@ktypeid2", "ktypeid2", string.Empty, null);
            Add("@sltypeid", "sltypeid", string.Empty, null);
            Add("@sltypeid2", "sltypeid2", string.Empty, null);
            Add("@kwtypeid", "kwtypeid", string.Empty, null);
            Add("@PtypeId", "ptypeid", string.Empty, null);

            // This class declares @prodate in lower case, and @Jhdate, which the detail-insert
            // classes do not have.
            Add("@prodate", "prodate", null, null);
            Add("@Jhdate", "jhdate", null, null);
            Add("@UsefulEndDate", "usefulenddate", null, null);
            Add("@Qty", "qty", null, null);
            Add("@SideQty", "sideqty", null, null);
            Add("@dAssQty", "assqty", null, null);
            Add("@CostTotal", "costtotal", null, null);
            Add("@CostPrice", "costprice", null, null);
            Add("@Blockno", "blockno", null, null);
            Add("@goodsno", "goodsno", null, null);
            Add("@Price", "price", null, null);
            Add("@dAssPrice", "assprice", null, null);
            Add("@total", "total", null, null);
            Add("@discount", "discount", null, null);
            Add("@DiscountPrice", "discountprice", null, null);
            Add("@dAssDiscountPrice", "assdiscountprice", null, null);
            Add("@discounttotal", "discounttotal", null, null);
            Add("@tax", "tax", null, null);
            Add("@TaxPrice", "taxprice", null, null);
            Add("@dAssTaxPrice", "asstaxprice", null, null);
            Add("@TaxTotal", "taxtotal", null, null);
            Add("@Tax_total", "tax_total", null, null);
            Add("@Comment", "comment", null, null);
            
            Add("@Date", "date", null, null);
            // The defaults for usedtype (1) and period (0) are ints, not strings.
            Add("@usedtype", "usedtype", 1, null);
            Add("@period", "period", 0, null);
            Add("@dUnitRate", "unitrate", null, null);
            Add("@vchtype", "vchtype", null, null);
            Add("@nCostMode", "costmode", null, null);
            Add("@unit", "unit", null, null);
            // The order parameters here are named @orderCode, @orderDlyCode and @orderVchType,
            // without the n prefix the other classes use, but they read the same keys.
            Add("@orderCode", "ordercode", null, null);
            Add("@orderDlyCode", "orderdlycode", null, null);
            Add("@orderVchType", "ordervchtype", null, null);            
            Add("@szProjectid", "projectid", null, null);
            Add("@nPstatus", "pstatus", null, null);
            // @nYearPeriod defaults to 0 here, while InsertDlyNdxOrderProc defaults it to 1.
            Add("@nYearPeriod", "yearperiod", 0, null);
            // The man codes default to "", except @KwManCode, which defaults to "0".
            Add("@pgManCode", "pgmancode", "", null);
            Add("@snManCode", "snmancode", "", null);
            Add("@KwManCode", "kwmancode", "0", null);
            // These two quantities default to the empty string, not "0".
            Add("@pgholqty", "pgholqty", "", null);
            Add("@dpgholInqty", "pgholinqty", "", null);
            Add("@GoodsBatchID", "goodsbatchid", "", null);
            Add("@szUbarcode", "barcode", "", null);

            // @PromoVchcode has a null default and is declared last.
            Add("@PromoVchcode", "promovchcode", null, null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            int returnValue;
            base.Run(dbHelper, param);
            // The select is given only the procedure name. base.Run has already run with param.
            IHashObjectList table = dbHelper.ProcedureSelectAndReturnValue(this.Name, out returnValue);
            IHashObject hs = new HashObject();
            hs[Str_ReturnValue] = returnValue;
            hs["outPutData"] = table;
            // The code and outPutData are stored in hs, which is added under Str_ReturnValue.
            ReturnValues.Add(Str_ReturnValue, hs);
        }
    }
}
