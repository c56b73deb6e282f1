/*
 * Wraps Z_GetOnePUserCode. Unlike the table-returning wrappers, it stores the IHashObject from
 * ExecuteOutputParameterProcedure, so callers receive a hash object, not a DataTable.
 */
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetOnePUserCodeProc : Proc {
		public GetOnePUserCodeProc()
			: base("Z_GetOnePUserCode") {
			Add("@szbtypeid", "btypeid", null, null);
			Add("@szptypeid", "ptypeid", null, null);
			// @nstate passes 1 and @szusercode passes an empty string as the third argument.
			Add("@nstate", "state", 1, null);
			Add("@szusercode", "usercode", "", null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			IHashObject obj = dbHelper.ExecuteOutputParameterProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
