/*
 * Runs cw_zz_GetIniPhysicalStock and publishes three results: the table under Str_ReturnValue, the
 * output parameters under "outStr" and an integer under "stockNumber".
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// cw_zz_GetIniPhysicalStock 的摘要说明
	/// </summary>
	public class GetIniPhysicalStockProc : Proc {
		public GetIniPhysicalStockProc()
			: base("cw_zz_GetIniPhysicalStock") {
			// The parameter list matches GetIniGoodsStockProc exactly and only the procedure name
			// differs, so both classes accept the same param keys.
			Add("@szParID","parid");
			Add("@szKTypeID","ktypeid");
			Add("@Operator","operator");
			Add("@outKtypeID","outktypeid",string.Empty);
			Add("@outKFullName","outkfullname",string.Empty);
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
