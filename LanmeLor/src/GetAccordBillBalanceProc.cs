/*
 * Declares six parameters for the cw_zz_GetVocherBalance_New stored procedure. Run calls base.Run
 * with the caller's param object, then executes the procedure by Name and stores the resulting
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetAccordBillBalanceProc:Proc {
		public GetAccordBillBalanceProc()
			:base("cw_zz_GetVocherBalance_New") {
			Add("@BTypeID", "btypeid", null, null);
			Add("@ETypeID", "etypeid", null, null);
			Add("@StartDate", "startdate", null, null);
			Add("@EndDate", "enddate", null, null);
			Add("@VchType", "vchtype", null, null);
			Add("@OperatorID", "operatorid", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
