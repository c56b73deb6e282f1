/*
 * Runs cw_bs_GetIniGoodsStock for a parent id, ktypeid and operator and publishes three results:
 * the returned DataTable, the output-parameter hash and an integer. It differs from
 * GetIniGoodsStockProc only in its procedure name and the extra @Bonlylevel entry.
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// cw_bs_GetIniGoodsStock 的摘要说明
	/// </summary>
	public class GetIniGoodsStockBsProc : Proc {
		public GetIniGoodsStockBsProc()
			: base("cw_bs_GetIniGoodsStock") {
			Add("@szParID","parid");
			Add("@szKTypeID","ktypeid");
			Add("@Operator","operator");
			Add("@outKtypeID","outktypeid",string.Empty);
			Add("@outKFullName","outkfullname",string.Empty);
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
