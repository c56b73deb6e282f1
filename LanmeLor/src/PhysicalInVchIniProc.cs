/*
 * Runs P_hh_PhysicalInVchIni with the single aflag value from param and stores the procedure's
 * integer return value under Str_ReturnValue.
 */
namespace LanmeLor {
	/// <summary>
	/// P_hh_PhysicalInVchIni 的摘要说明
	/// </summary>
	public class PhysicalInVchIniProc : Proc {
		public PhysicalInVchIniProc()
			: base("P_hh_PhysicalInVchIni") {
			Add("@AFlag","aflag");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
