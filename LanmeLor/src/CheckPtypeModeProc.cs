/*
 * Calls p_hh_CheckPtypeMode with a mode, a value read from the mancode key, a rec string and two
 * more entries, then hands back the procedure's output-parameter hash.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_CheckPtypeMode 的摘要说明
	/// </summary>
	public class CheckPtypeModeProc : Proc {
		public CheckPtypeModeProc()
			: base("p_hh_CheckPtypeMode") {
			Add("@cmode","cmode");
			Add("@SzoldManCode","mancode");
			Add("@szRecStr","rec");
			Add("@szPtypeID","ptypeid",string.Empty);
			Add("@NetOut","netout",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			var tp = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retval);
			// Only the output hash reaches ReturnValues, and no "result" entry is added to it.
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
