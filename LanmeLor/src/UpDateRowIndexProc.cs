/*
 * Wraps P_HH_UpRowIndex with four parameters. Instead of a table, it stores the Int32 from
 * ExecuteReturnValueProcedure under Str_ReturnValue, so callers get an integer, not a DataTable.
 */
using System;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class UpDateRowIndexProc : Proc {
		public UpDateRowIndexProc()
			: base("P_HH_UpRowIndex") {
			Add("@cTableType", "ctabletype", null, null);
			Add("@ParentId", "parentid", null, null);
			Add("@FTypid", "ftypid", null, null);
			Add("@Typeid", "typeid", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			Int32 obj = dbHelper.ExecuteReturnValueProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
