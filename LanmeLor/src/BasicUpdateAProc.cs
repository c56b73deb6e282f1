/*
 * Runs p_hh_BasicUpdateA with six values taken from param by the keys paired in the constructor,
 * and stores the procedure's integer return value under Str_ReturnValue.
 */
namespace LanmeLor {
	/// <summary>
	/// p_hh_BasicUpdateA 的摘要说明
	/// </summary>
	public class BasicUpdateAProc : Proc {
		public BasicUpdateAProc()
			: base("p_hh_BasicUpdateA") {
			Add("@typeId","typeid");
			Add("@FullName","afullname");
			Add("@Name","aname");
			Add("@UserCode","ausercode");
			Add("@Comment","acomment");
			Add("@Namepy","anamepy");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
