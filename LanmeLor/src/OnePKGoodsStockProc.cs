/*
 * Calls p_hh_ROnePKGoodsStock with a mode, database name, ptypeid, btypeid, ktypeid and related
 * entries, and returns both the result table and the return value packed in one hash.
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_ROnePKGoodsStock 的摘要说明
	/// </summary>
	public class OnePKGoodsStockProc : Proc {
		public OnePKGoodsStockProc()
			: base("p_hh_ROnePKGoodsStock") {
			Add("@cMode","cmode");
			Add("@szDBName","dbname");
			Add("@szPtypeId","ptypeid");
			Add("@szBtypeId","btypeid");
			Add("@szKtypeId","ktypeid");
			Add("@szKWtypeId","kwtypeid",string.Empty);
			Add("@Custom1","custom1");
			Add("@OperatorID","operatorid");
			Add("@szsltypeId","sltypeid",string.Empty);
			Add("@toSltype","tosltype",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = 0;
			DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name,out returnValue);

			IHashObject retval = new HashObject();
			// The inner hash stores the integer under Str_ReturnValue and the table under "dt",
			// and is itself stored under Str_ReturnValue, so callers look up that key twice.
			retval[Str_ReturnValue] = returnValue;
			retval["dt"] = dt;
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
