/*
 * Wraps P_HH_GETWORKLOG, returning its DataTable under Str_ReturnValue after base.Run has received
 * param.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class OperateLogProc : Proc {
		public OperateLogProc()
			: base("P_HH_GETWORKLOG") {
			// The procedure's parameters are named only @A1 to @A7, so the key beside each is the
			// sole record in this code of what it carries.
			Add("@A1", "operatemodule", null, null);
			Add("@A2", "businessact", null, null);
			Add("@A3", "ipaddress", null, null);
			Add("@A4", "operatorname", null, null);
			Add("@A5", "computername", null, null);
			Add("@A6", "begindate", null, null);
			Add("@A7", "enddate", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
