/*
 * Wraps p_hh_GetAtypeInfo with cMode, szAtypeID and szPeriod parameters. After base.Run, the
 * procedure's result is stored as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetAtypeInfoProc : Proc {
		public GetAtypeInfoProc()
			: base("p_hh_GetAtypeInfo") {
			Add("@cMode", "cMode", null, null);
			Add("@szAtypeID", "szAtypeID", null, null);
			Add("@szPeriod", "szPeriod", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
