/*
 * Wraps P_hh_GetOnePFenBu with five parameters and returns its DataTable under Str_ReturnValue
 * once base.Run has been called with param.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetOnePfenBu : Proc {
		public GetOnePfenBu()
			: base("P_hh_GetOnePFenBu") {
			Add("@szptypeid", "ptypeid", null, null);
			// @szparid is filled from the ktypeid key, not from a key matching its own name.
			Add("@szparid", "ktypeid", null, null);
			Add("@szperiod", "period", null, null);
			Add("@norighy", "norighy", null, null);
			Add("@OperatorID", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
