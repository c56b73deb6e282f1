/*
 * Fetches rows from p_BS_GetBaseInfoTreeView for a mode, type name, parent id, search id and
 * operator, and returns the DataTable under Str_ReturnValue.
 */
namespace LanmeLor {
	using System.Data;
	
	/// <summary>
	/// p_BS_GetBaseInfoTreeView 的摘要说明
	/// </summary>
	public class XWBaseInfoTreeViewProc : Proc {
		public XWBaseInfoTreeViewProc()
			: base("p_BS_GetBaseInfoTreeView") {
			// Keys here keep mixed case ("Mode", "Typename", "parentId"), and @cMode reads "Mode"
			// rather than the "cmode" used elsewhere.
			Add("@cMode","Mode");
			Add("@Typename","Typename");
			Add("@parentId","parentId");
			Add("@searchid","searchid");
			Add("@OperatorID","OperatorID");
			Add("@ShowFranchise","showfranchise",1);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			DataTable dt = dbHelper.ExecuteProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, dt);
		}
	}
}
