/*
 * Runs the GetWldz stored procedure with eight parameters declared in the constructor and returns
 * its rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class ContactAccountDataSourceProc : Proc {
		public ContactAccountDataSourceProc()
			: base("GetWldz") {
			Add("@szBtypeid", "btypeid", null, null);
			Add("@StartDate", "begindate", null, null);
			Add("@EndDate", "enddate", null, null);
			Add("@InvoceTag", "invoceTag", null, null);
			Add("@ETypeID", "etypeid", null, null);
			Add("@VchType", "vtypeid", null, null);
			Add("@Operator", "operator", null, null);
			Add("@cMode", "cmode", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			// Appends a decimal rbalance column that starts as DBNull in every existing row;
			// Columns.Add throws if the procedure already returns a column with that name.
			obj.Columns.Add("rbalance", typeof(decimal));
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
