/*
 * Saves one detail line of an order voucher through Z_InsertItemSaleOrderdly. The constructor maps
 * request keys onto procedure parameters covering type codes, quantities, prices, tax,
 * auxiliary-unit values and links to a source order. Run passes the request to base.Run, executes
 * the procedure by name and returns both the rows it selects and its integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	///保存订货（单位）单 明细
	/// </summary>
	public class InsertItemSaleOrderDlyProc : Proc
	{
		public InsertItemSaleOrderDlyProc()
			: base("Z_InsertItemSaleOrderdly")
		{
			Add("@szRowId", "rowid");//单据标识
			Add("@vchcode", "vchcode");//单据流水号，调用f_setGlideStr产生单据状态
			Add("@ColRowNo", "colrowno");//明细行内部顺序
			// The type codes btypeid through istypeid, except projectid, plus barcode and
			// goodsbatchid further down, are registered with an empty-string third argument; the
			// amounts and other fields take none.
			Add("@btypeid", "btypeid",string.Empty);//生产厂家编码
			Add("@etypeid", "etypeid",string.Empty);//职员编码
			Add("@szProjectid", "projectid");//部门编码
			Add("@ktypeid", "ktypeid",string.Empty);//供货客户编码
			Add("@sltypeid", "sltypeid",string.Empty);//地区编码
			Add("@kwtypeid", "kwtypeid",string.Empty);//仓库编码
			Add("@atypeid", "atypeid",string.Empty);//人员编码
			Add("@istypeid", "istypeid",string.Empty);//备用类别编码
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
			Add("@date", "date");//出库日期
			Add("@period", "period");//月份
			Add("@Tax_total", "tax_total");//进项税金额
			Add("@tax", "tax");//进项税率
			Add("@discounttotal", "discounttotal");//折扣额
			Add("@dAssQty", "assqty");//辅助单位数量
			Add("@dAssPrice", "assprice");//辅助单位单价
			Add("@dAssDiscountPrice", "assdiscountprice");//辅助单位折扣价
			Add("@dAssTaxPrice", "asstaxprice");//辅助单位含税单价（销项）
			Add("@dUnitRate", "unitrate");//单据行的主辅单位换算率
			Add("@vchtype", "vchtype");//单据类型
			Add("@nCostMode", "costmode");//成本方式 
			Add("@unit", "unit");//单位名称
			Add("@orderCode", "ordercode");//源单(来源订单号)
			Add("@orderDlyCode", "orderdlycode");//源单行内部编码(来源订单内部号)
			Add("@OrderVchtype", "ordervchtype");//源单类型(来源订单类型) 
			Add("@typeState", "typestate");//特殊u8单据类型
			Add("@nPstatus", "pstatus");//对应订单行pstatus
			Add("@nPromoVchCode", "promovchcode");//对应订单单据demo
			Add("@tmpdlyorder", "tmpdlyorder");//临时行内部编码
			Add("@nYearPeriod", "yearperiod");//年月
			Add("@ndlyorder", "dlyorder");//dlyorder备用字段
			Add("@szUbarcode", "barcode","");//条形码
			Add("@GoodsBatchID", "goodsbatchid","");//货品批次ID
		}

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReturnNumber = 0;
            IHashObjectList ReturnValuese = null;
            ReturnValuese = dbHelper.ProcedureSelectAndReturnValue(Name, out ReturnNumber);
            // The return code and rows go into a new hash rather than onto param, so the request
            // values are not part of the published result.
            var hashobj = new HashObject();
            hashobj[Str_ReturnValue] = ReturnNumber;
            hashobj["outPutData"] = ReturnValuese;

            ReturnValues.Add(Str_ReturnValue, hashobj);
        }
	}
}
