/*
 * Saves one retail detail line through p_hh_SaveRetailDly. Fifty-four request keys map to
 * procedure parameters. The selected rows and the procedure's return value come back together in
 * one hash stored under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 扫描录入
    /// </summary>
    public class SaveRetailDlyProc : Proc
    {
        public SaveRetailDlyProc()
            : base("p_hh_SaveRetailDly")
        {
            // Most parameters here have no fallback value. Only @KwManCode ("0") and
            // @GoodsBatchID, @szUbarcode, @Prcaticed and @sltypeid (empty strings) get one.
            Add("@SaveOption", "saveoption");
            Add("@SaveDupData", "savedupdata");
            Add("@szRowId", "rowid");
            Add("@RetailVCHCODE", "retailvchcode");
            Add("@BakVCHCODE", "bakvchcode");
            Add("@VCHTYPE", "vchtype");
            Add("@ColRowNo", "colrowno");
            Add("@DATE", "date");
            Add("@ATYPEID", "atypeid");
            Add("@BTYPEID", "btypeid");
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@KWTYPEID", "kwtypeid");
            Add("@PTYPEID", "ptypeid");
            Add("@QTY", "qty");
            Add("@SideQty", "sideqty");
            Add("@PRICE", "price");
            Add("@TOTAL", "total");
            Add("@DISCOUNT", "discount");
            Add("@DISCOUNTPRICE", "discountprice");
            Add("@DISCOUNTTOTAL", "discounttotal");
            Add("@PRODATE", "prodate");
            Add("@BLOCKNO", "blockno");
            Add("@goodsno", "goodsno");
            Add("@COMMENT", "comment");
            Add("@usedtype", "usedtype");
            // @PSTUTAS is fed from the pstatus key. Changing either spelling breaks the match,
            // with the request on one side and the procedure on the other.
            Add("@PSTUTAS", "pstatus");
            Add("@COSTMODE", "costmode");
            Add("@UNIT", "unit");
            Add("@ORDERCODE", "ordercode");
            Add("@ORDERDLYCODE", "orderdlycode");
            Add("@VIPCARDID", "vipcardid");
            Add("@AssQty", "assqty");
            Add("@AssPrice", "assprice");
            Add("@AssDiscountPrice", "assdiscountprice");
            Add("@UnitRate", "unitrate");
            Add("@PromoVchcode", "promovchcode");
            Add("@PDummyCode", "pdummycode");
            Add("@Promotype", "promotype");
            Add("@pgManCode", "pgmancode");
            Add("@SnManCode", "snmancode");
            Add("@KwManCode", "kwmancode", "0");
            Add("@pgholqty", "pgholqty");
            Add("@pgholInqty", "pgholinqty");
            Add("@COSTPRICE", "costprice");
            Add("@COSTTOTAL", "costtotal");
            Add("@RetailPrice", "retailprice");
            Add("@HandZeroCost", "handzerocost");
            Add("@InputCostPrice", "inputcostprice");
            Add("@UsefulEndDate", "usefulenddate");
            Add("@GoodsBatchID", "goodsbatchid", "");

            // @szUbarcode reads the barcode key, not a ubarcode key.
            Add("@szUbarcode", "barcode", "");
            Add("@Prcaticed", "prcaticed", "");

            Add("@sltypeid", "sltypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int count = 0;
            // ProcedureSelectAndReturnValue yields the selected rows as a list of hashes and puts
            // the procedure's return value into count.
            IHashObjectList temOutPutDataList = dbHelper.ProcedureSelectAndReturnValue(
                this.Name, out count);
            // The nested hash stores the return code under Str_ReturnValue and the rows under
            // outPutData. Callers reach the code at outer[Str_ReturnValue][Str_ReturnValue].
            IHashObject resultValue = new HashObject();
            resultValue[Str_ReturnValue] = count;
            resultValue["outPutData"] = temOutPutDataList;
            ReturnValues.Add(Str_ReturnValue, resultValue);

        }

    }
}
