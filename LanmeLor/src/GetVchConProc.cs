/*
 * Runs F_VchCon for the name held in the dbname key and hands the resulting DataTable to callers
 * under Str_ReturnValue.
 */
namespace LanmeLor {
	using System.Data;
	
	/// <summary>
	/// F_VchCon 的摘要说明
	/// </summary>
	public class GetVchConProc : Proc {
		public GetVchConProc()
			: base("F_VchCon") {
			Add("@dbName","dbname");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			DataTable dt = dbHelper.ExecuteProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, dt);
		}
	}
}
