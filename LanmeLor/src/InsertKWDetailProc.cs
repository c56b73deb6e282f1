/*
 * Runs P_HH_InsertKWDetail with a KW type id and a typeid from param and stores the integer return
 * value.
 */
namespace LanmeLor {
	using System;
	
	/// <summary>
	/// P_HH_InsertKWDetail 的摘要说明
	/// </summary>
	public class InsertKWDetailProc : Proc {
		public InsertKWDetailProc()
			: base("P_HH_InsertKWDetail") {
			// "KWtypeid".ToLower() yields "kwtypeid", so this key matches the lowercase form the
			// other keys use.
			Add("@KWtypeid","KWtypeid".ToLower());
			Add("@Ptypeid","typeid");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
