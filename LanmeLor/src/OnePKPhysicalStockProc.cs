/*
 * Calls p_hh_ROnePKPhysicalStock with the same entries as OnePKGoodsStockProc and returns the
 * table and the return value packed in one hash.
 */
namespace LanmeLor {
	using System.Data;
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_ROnePKPhysicalStock 的摘要说明
	/// </summary>
	public class OnePKPhysicalStockProc : Proc {
		public OnePKPhysicalStockProc()
			: base("p_hh_ROnePKPhysicalStock") {
			Add("@cMode","cmode");
			Add("@szDBName","dbname");
			Add("@szPtypeId","ptypeid");
			Add("@szBtypeId","btypeid");
			Add("@szKtypeId","ktypeid");
			Add("@szKWtypeId","kwtypeid",string.Empty);
			Add("@Custom1","custom1");
			Add("@OperatorID","operatorid");
			// This key is spelled @szsltypeid, where OnePKGoodsStockProc uses @szsltypeId; both
			// read the sltypeid key.
			Add("@szsltypeid","sltypeid",string.Empty);
			Add("@toSltype","tosltype",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = 0;
			DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name,out returnValue);

			IHashObject retval = new HashObject();
			// The outer and inner entries share the key Str_ReturnValue: the outer one holds this
			// hash, the inner one the integer.
			retval[Str_ReturnValue] = returnValue;
			retval["dt"] = dt;
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
