/*
 * Runs p_hh_ModIniPhysicalStocks_SNMng with item, store, quantity, total and order values, and
 * returns the output hash with the return value under "result".
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_ModIniPhysicalStocks_SNMng 的摘要说明
	/// </summary>
	public class ModInitPhysicalStocksProc : Proc {
		public ModInitPhysicalStocksProc()
			: base("p_hh_ModIniPhysicalStocks_SNMng") {
			Add("@szptypeid","ptypeid");
			Add("@szktypeid","ktypeid");
			Add("@dQty","qty");
			Add("@dTotal","total");
			Add("@Memo","memo");
			Add("@JobNumber","jobnumber");
			Add("@holInqty","holInqty");
			// Here @goodsorderid and @OrderID read "goodsorderid" and "orderid", whereas
			// ModInitGoodsStocksProc maps them to "oldgoodsorderid" and "goodsorderid".
			Add("@goodsorderid","goodsorderid");
			Add("@szkwstr","szkwstr",string.Empty);
			Add("@OrderID","orderid",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			var tp = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retval);
			retval["result"] = tp;
			// No "orderid" entry is derived here; only "result" is added.
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
