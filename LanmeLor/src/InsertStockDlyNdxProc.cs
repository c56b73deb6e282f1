/*
 * Two wrappers for stock voucher procedures: PY_InsertStockDlyNdx for the header and
 * PY_insertStockDlyDetail for detail rows. Each constructor pairs procedure parameters with
 * lowercase keys. The header Run stores only an int return code, while the detail Run stores a
 * wrapper hash holding both the code and the selected rows, so callers must read the two results
 * differently.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class InsertStockDlyNdxProc : Proc
    {
        public InsertStockDlyNdxProc()
            : base("PY_InsertStockDlyNdx")
        {
            Add("@Date", "date");
            Add("@Number", "number");
            Add("@VchType", "vchtype");
            Add("@InOutType", "inouttype");
            Add("@ktypeid", "ktypeid");
            Add("@ktypeid2", "ktypeid2", "");
            Add("@etypeid", "etypeid");
            // Several keys differ from their parameter names: @DeptID reads "projectid",
            // @RelaVchType reads "selectvchtype", @RelaNumer reads "selectnumer" and @RelaSummary
            // reads "summary".
            Add("@DeptID", "projectid");
            Add("@RelaVchType", "selectvchtype");
            Add("@RelaNumer", "selectnumer");
            Add("@RelaSummary", "summary");
            Add("@qty", "qty");
            // The @check parameter reads the key "checke", so a caller passing "check" would not
            // match it.
            Add("@check", "checke", "");
            Add("@Period", "period", 0);
            Add("@inputno", "inputno");
            Add("@inputno1", "inputno1", string.Empty);
            Add("@draft", "draft");
            Add("@nYearPeriod", "yearperiod");
            Add("@guid", "guid");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // ExecuteReturnValueProcedure returns only the integer return code.
            // ReturnValues[Str_ReturnValue] is therefore the int itself, not a hash.
            errid = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, errid);
        }
    }

    /// <summary>
    /// Detail-row counterpart to InsertStockDlyNdxProc. Its parameter list overlaps the header's
    /// (date, vchtype, etypeid, ktypeid) but adds quantities, units, batch and order links.
    /// </summary>
    public class InsertStockDlyDetailProc : Proc
    {
        public InsertStockDlyDetailProc()
            : base("PY_insertStockDlyDetail")
        {
            Add("@szRowId", "rowid");
            Add("@vchcode", "vchcode");//销售单的ID
            Add("@ColRowNo", "colrowno");//单据内部行号
            Add("@etypeid", "etypeid", string.Empty);
            Add("@ktypeid", "ktypeid", string.Empty);
            Add("@ktypeid2", "ktypeid2", string.Empty);
            Add("@kwtypeid", "kwtypeid", string.Empty);
            Add("@PtypeId", "ptypeid");//产品ID
            Add("@Qty", "qty");//数量
            Add("@dAssQty", "assqty");//辅助数量
            Add("@Prodate", "prodate");//生产日期
            Add("@UsefulEndDate", "usefulenddate");//到期日期
            Add("@Blockno", "blockno");//备用
            Add("@Goodsno", "goodsno");//备用
            Add("@Comment", "comment");//备用
            Add("@Date", "date");//单据日期
            Add("@usedtype", "usedtype");
            Add("@period", "period");
            Add("@vchtype", "vchtype");
            Add("@nCostMode", "costmode");
            Add("@unit", "unit");
            Add("@orderCode", "ordercode");//订单号
            Add("@orderDlyCode", "orderdlycode");//明细号
            Add("@OrderVchtype", "ordervchtype");//单据类型，11
            Add("@UnitRate", "unitrate");//单位比例
            // Here too some keys are renamed: @nPstatus reads "pstatus", @dAssQty reads "assqty",
            // @nCostMode reads "costmode" and @nYearPeriod reads "yearperiod".
            Add("@nPstatus", "pstatus");//业务类型
            Add("@nYearPeriod", "yearperiod");//年会计期间
            Add("@SideQty", "sideqty");//辅助计量数量
            Add("@pgManCode", "pgmancode");//保管员
            Add("@SnManCode", "snmancode");//仓库管理员
            // @Billorder is fed from the key "dlyorder", and @szUbarcode below from "barcode".
            Add("@Billorder", "dlyorder");//原明细序号，为0则使用自增字段
            Add("@GoodsBatchID", "goodsbatchid", "");//货品批号
            Add("@szUbarcode", "barcode", "");//扫描吗,最好的主键
            Add("@sltypeid", "sltypeid", string.Empty);
            Add("@sltypeid2", "sltypeid2", string.Empty);
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // Results are wrapped as in the InsertProfit* classes: errid under Str_ReturnValue and
            // the row list under "outPutData".
            IHashObjectList retList = dbHelper.ProcedureSelectAndReturnValue(Name, out errid);
            IHashObject retObj = new HashObject();
            retObj[Str_ReturnValue] = errid;
            retObj["outPutData"] = retList;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
