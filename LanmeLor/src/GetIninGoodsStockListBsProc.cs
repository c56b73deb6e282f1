/*
 * Runs mzw_bs_ininGoodsStockList for a parent id, ktypeid, order group and operator, and publishes
 * the table, the output hash ("outStr") and an integer ("stockNumber").
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// mzw_bs_ininGoodsStockList 的摘要说明
	/// </summary>
	public class GetIninGoodsStockListBsProc : Proc {
		public GetIninGoodsStockListBsProc()
			: base("mzw_bs_ininGoodsStockList") {
			Add("@parid","parid");
			Add("@szktypeid","ktypeid");
			Add("@OrderGroup","ordergroup");
			Add("@OperatorID","operator");
			Add("@outKtypeID","outktypeid",string.Empty);
			// @Bonlylevel, added with 0, is the only entry that separates this class from
			// GetIninGoodsStockListProc apart from the procedure name.
			Add("@Bonlylevel","bonlylevel",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			int outInt = 0;
			DataTable dt = dbHelper.ExecuteProcedure(this.Name, out retval,out outInt);

			this.ReturnValues.Add(Str_ReturnValue, dt);
			this.ReturnValues.Add("outStr", retval);
			this.ReturnValues.Add("stockNumber", outInt);
		}
	}
}
