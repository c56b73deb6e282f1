/*
 * Wraps r_OneBuyAnaly with ptypeid, period and operator parameters, with ptypeid carrying "00000"
 * as its third Add argument. The returned DataTable is stored under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetOneBuyAnaly : Proc {
		public GetOneBuyAnaly()
			: base("r_OneBuyAnaly") {
			Add("@ptypeid", "ptypeid", "00000", null);
			Add("@period", "period", null, null);
			Add("@OperatorID", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
