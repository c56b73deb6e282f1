/*
 * Sends a mode, four digit settings and a table name to p_hh_CutDecimal, and returns one hash that
 * holds the output parameters plus the return value.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_CutDecimal 的摘要说明
	/// </summary>
	public class CutDecimalProc : Proc {
		public CutDecimalProc()
			: base("p_hh_CutDecimal") {
			Add("@cMode","cmode");
			Add("@DitQty","ditqty");
			Add("@DitPrice","ditprice");
			Add("@DitTotal","dittotal");
			Add("@DitDisCount","ditdiscount");
			Add("@tableName","tablename");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			var returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retval);
			// The return value is merged in under "result", so a caller reads it from the same
			// hash as the outputs.
			retval["result"] = returnValue;
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
