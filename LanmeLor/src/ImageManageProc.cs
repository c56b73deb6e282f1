/*
 * Passes a type id, file name, base type, size and mode to P_BS_ImageManage, and stores the
 * integer that ExecuteNonQueryProcedure returns rather than a return value or output hash.
 */
namespace LanmeLor {
	/// <summary>
	/// P_BS_ImageManage 的摘要说明
	/// </summary>
	public class ImageManageProc : Proc {
		public ImageManageProc()
			: base("P_BS_ImageManage") {
			Add("@typeID","typeid");
			Add("@filename","filename");
			Add("@baseType","basetype");
			Add("@size","size",0);
			Add("@mode","mode",0);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteNonQueryProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
