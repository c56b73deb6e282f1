/*
 * Runs mzw_ininGoodsStockList with parid, ktypeid, order group and operator, and returns the
 * table, the output hash ("outStr") and an integer ("stockNumber").
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// mzw_ininGoodsStockList 的摘要说明
	/// </summary>
	public class GetIninGoodsStockListProc : Proc {
		public GetIninGoodsStockListProc()
			: base("mzw_ininGoodsStockList") {
			Add("@parid","parid");
			Add("@szktypeid","ktypeid");
			Add("@OrderGroup","ordergroup");
			Add("@OperatorID","operator");
			// Unlike the cw_zz classes, this list has no @outKFullName entry.
			Add("@outKtypeID","outktypeid",string.Empty);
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
