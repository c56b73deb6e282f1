/*
 * Wraps the stored procedure p_hh_BasicInsertA. The constructor pairs each @-parameter with a
 * param key, and Run hands back a single hash that holds both the output parameters and the return
 * value.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_BasicInsertA 的摘要说明
	/// </summary>
	public class BasicInsertAProc : Proc {
		public BasicInsertAProc()
			: base("p_hh_BasicInsertA") {
			Add("@isclass","isclass");
			Add("@isAddFtype","isaddftype",0);
			Add("@Parid","parid");
			Add("@FullName","afullname");
			Add("@Name","aname");
			Add("@UserCode","ausercode");
			Add("@Comment","acomment");
			Add("@NamePy","anamepy");
			Add("@RltTypeID","relttypeid",string.Empty);
			Add("@Errlevl","errlevl",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject retval = new HashObject();
			var tp = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out retval);
			// The integer return value is merged under "result", so callers read it from the same
			// hash as the outputs.
			retval["result"] = tp;
			this.ReturnValues.Add(Str_ReturnValue, retval);
		}
	}
}
