/*
 * Runs p_hh_ModInitGoodsStocks_SNMng with item, store, quantity, total and order values, then
 * returns the output hash extended with "result" and "orderid".
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_ModInitGoodsStocks_SNMng 的摘要说明
	/// </summary>
	public class ModInitGoodsStocksProc : Proc {
		public ModInitGoodsStocksProc()
			: base("p_hh_ModInitGoodsStocks_SNMng") {
			Add("@szptypeid","ptypeid");
			Add("@szktypeid","ktypeid");
			Add("@dQty","qty");
			Add("@dTotal","total");
			Add("@Memo","memo");
			Add("@JobNumber","jobnumber");
			Add("@holInqty","holInqty");
			// @goodsorderid reads "oldgoodsorderid" while @OrderID reads "goodsorderid", so a
			// caller supplies the earlier id under oldgoodsorderid.
			Add("@goodsorderid","oldgoodsorderid");
			Add("@szkwstr","szkwstr",string.Empty);
			Add("@OrderID","goodsorderid",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			var returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retval);
			// orderid is read from the "@orderid" entry of the output hash, with 0 given as the
			// fallback.
			retval["orderid"] = retval.GetValue<int>("@orderid", 0);
			retval["result"] = returnValue;
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
