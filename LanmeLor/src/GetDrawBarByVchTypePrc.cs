/*
 * Wraps P_HH_GetDrawBarByVchType with sixteen parameters and returns its DataTable under
 * Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetDrawBarByVchTypePrc : Proc {
		public GetDrawBarByVchTypePrc()
			: base("P_HH_GetDrawBarByVchType") {
			Add("@cmode", "cmode", null, null);
			// The five type ids take "00000" as their third Add argument, while cmode and
			// OperatorID take null.
			Add("@atypeid", "atypeid", "00000", null);
			Add("@ptypeid", "ptypeid", "00000", null);
			Add("@btypeid", "btypeid", "00000", null);
			Add("@etypeid", "etypeid", "00000", null);
			Add("@ktypeid", "ktypeid", "00000", null);
			// Voucher types one to six pass the string "-1", while seven and eight pass the
			// integer -1, so the two groups hand different CLR types to Add.
			Add("@Vchtype1", "firstVchType", "-1", null);
			Add("@Vchtype2", "secondVchType", "-1", null);
			Add("@Vchtype3", "thirdVchType", "-1", null);
			Add("@Vchtype4", "fourthVchType", "-1", null);
			Add("@Vchtype5", "fifthVchType", "-1", null);
			Add("@vchtype6", "sixVchType", "-1", null);
			Add("@vchtype7", "sevenVchType", -1, null);
			Add("@vchtype8", "eightVchType", -1, null);
			Add("@ISPOSTING", "isposting", 0, null);
			Add("@OperatorID", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
