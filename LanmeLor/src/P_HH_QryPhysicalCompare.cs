/*
 * Wraps P_HH_QryPhysicalCompare, with the ptypeid, ktypeid and operator keys feeding @szptypeid,
 * @szktypeid and @szOperid. The DataTable result is stored under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class P_HH_QryPhysicalCompare : Proc {
		public P_HH_QryPhysicalCompare()
			: base("P_HH_QryPhysicalCompare") {
			Add("@szptypeid", "ptypeid", null, null);
			Add("@szktypeid", "ktypeid", null, null);
			Add("@szOperid", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
