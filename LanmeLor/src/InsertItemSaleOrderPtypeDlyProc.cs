/*
 * Saves a commodity detail line of an order voucher through Z_InsertItemSaleOrderPtypedly. The
 * constructor maps request keys onto procedure parameters, including links to a source order line
 * through ordercode, orderdlycode, orderpdlycode and pdlyorder. Run executes the procedure by name
 * and returns its selected rows with its integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	///  保存订货（单位）单商品明细
	/// </summary>
	public class InsertItemSaleOrderPtypeDlyProc : Proc
	{
		public InsertItemSaleOrderPtypeDlyProc()
			: base("Z_InsertItemSaleOrderPtypedly")
		{
			Add("@szRowId", "rowid");//单据标识
			Add("@vchcode", "vchcode");//单据流水号，调用f_setGlideStr产生单据状态
			// This save keys the line on dlyorder, not the colrowno used by
			// Z_InsertItemSaleOrderdly.
			Add("@dlyorder", "dlyorder");//明细行内部顺序
			// The type codes atypeid to istypeid and goodsbatchid are registered with a third
			// argument of string.Empty; the numeric and price fields take none.
			Add("@atypeid", "atypeid",string.Empty);//人员编码
			Add("@ktypeid", "ktypeid",string.Empty);//供货客户编码
			Add("@sltypeid", "sltypeid",string.Empty);//地区编码
			Add("@kwtypeid", "kwtypeid",string.Empty);//仓库编码
			Add("@istypeId", "istypeid",string.Empty);//备用类别编码
			Add("@ISunit", "isunit"); //实际使用报价单位
			Add("@PtypeId", "ptypeid");//商品编码
			Add("@Qty", "qty");//数量
			Add("@discount", "discount");//折扣
			Add("@DiscountPrice", "discountprice");//折后单价
			Add("@CostTotal", "costtotal");//经销价金额
			Add("@CostPrice", "costprice");//经销价
			Add("@Price", "price");//单价（零售价）
			Add("@total", "total");//金额
			Add("@TaxPrice", "taxprice");//含税单价（销项）
			Add("@TaxTotal", "taxtotal");//含税金额（销项）
			Add("@Comment", "comment");//摘要
			Add("@Tax_total", "tax_total");//进项税金额
			Add("@tax", "tax");//进项税率
			Add("@discounttotal", "discounttotal");//折扣额
			Add("@dAssQty", "assqty");//辅助单位数量
			Add("@dAssPrice", "assprice");//辅助单位单价
			Add("@dAssDiscountPrice", "assdiscountprice");//辅助单位折扣价
			Add("@dAssTaxPrice", "asstaxprice");//辅助单位含税单价（销项）
			Add("@OrderCode", "ordercode");//源单(来源订单号)
			Add("@OrderDlyCode", "orderdlycode");//源单行内部编码(来源订单内部号)
			Add("@OrderVchtype", "ordervchtype");//源单类型(来源订单类型) 
			Add("@OrderPDlyCode", "orderpdlycode");//对应额外明细的内部号
			Add("@dUnitRate", "unitrate");//单据行的主辅单位换算率
			Add("@nCostMode", "costmode");//成本方式 
			Add("@unit", "unit");//单位名称
			Add("@tmpdlyorder", "tmpdlyorder");//临时行内部编码
			Add("@usedtype", "usedtype");//单据关联件重体积计算处理方式，为1时，重体积计算不需要除2000（重量）或5000（尺寸）
			Add("@nPstatus", "pstatus");//对应订单行pstatus
			Add("@npromovchcode", "promovchcode");//对应订单单据demo
			Add("@npdlyorder", "pdlyorder");//对应订单内调度号
			Add("@GoodsBatchID", "goodsbatchid", string.Empty);//货品批次ID
		}

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReturnNumber = 0;
            IHashObjectList outputRows = null;
            outputRows = dbHelper.ProcedureSelectAndReturnValue(Name, out ReturnNumber);

            // Return code and selected rows are packed into a fresh hash under Str_ReturnValue and
            // outPutData, the same shape the other detail inserts publish.
            var hashobj = new HashObject();
            hashobj[Str_ReturnValue] = ReturnNumber;
            hashobj["outPutData"] = outputRows;
            ReturnValues.Add(Str_ReturnValue, hashobj);

        }
	}
}
