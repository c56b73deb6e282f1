/*
 * Looks up a value by name through p_hh_GetSysValue and returns the output-parameter hash with the
 * procedure's return value added to it.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// p_hh_GetSysValue 的摘要说明
	/// </summary>
	public class GetSysDataProc : Proc {
		public GetSysDataProc()
			: base("p_hh_GetSysValue") {
			Add("@szName","name");
			Add("@szReturn","value");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);
			IHashObject ret = new HashObject();
			int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ret);
			// The return value goes under "code", not under "result" as in the other classes here.
			ret["code"] = returnValue;
			this.ReturnValues.Add(Str_ReturnValue, ret);
		}
	}
}
