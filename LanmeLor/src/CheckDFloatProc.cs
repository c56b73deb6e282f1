/*
 * Passes qty, total, discount and price from param to P_HH_CheckDFloat and exposes the procedure's
 * integer return value to callers under Str_ReturnValue.
 */
namespace LanmeLor {
	/// <summary>
	/// P_HH_CheckDFloat 的摘要说明
	/// </summary>
	public class CheckDFloatProc : Proc {
		public CheckDFloatProc()
			: base("P_HH_CheckDFloat") {
			Add("@Qty","qty");
			Add("@Total","total");
			Add("@Discount","discount");
			Add("@Price","price");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
