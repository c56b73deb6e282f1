/*
 * Sends five digit settings (qty, price, total, discount, tax) from param to F_Decimal.
 */
namespace LanmeLor {
	/// <summary>
	/// F_Decimal 的摘要说明
	/// </summary>
	public class SaveDecimalProc : Proc {
		public SaveDecimalProc()
			: base("F_Decimal") {
			Add("@DitQty","ditqty");
			Add("@DitPrice","ditprice");
			Add("@DitTotal","dittotal");
			Add("@DitDisCount","ditdiscount");
			Add("@DitTax","dittax");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);
			// The scalar result is not kept, so this Run adds nothing to ReturnValues.
			dbHelper.ExecuteScalerProcedure(this.Name);
		}
	}
}
