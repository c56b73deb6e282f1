/*
 * Wraps F_GetAllAtypeInfo with four parameters whose keys keep the mixed case of the parameter
 * names, such as szAtypeId. Run executes it after base.Run and returns a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetAllAtypeInfoProc : Proc {
		public GetAllAtypeInfoProc()
			: base("F_GetAllAtypeInfo") {
			Add("@cMode", "cMode", null, null);
			Add("@szAtypeId", "szAtypeId", null, null);
			Add("@szPeriod", "szPeriod", null, null);
			Add("@OperatorID", "OperatorID", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
