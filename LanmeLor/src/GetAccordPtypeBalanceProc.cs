/*
 * Declares seven parameters for cw_zz_GetPtypeBalance, each paired with a lower-case key such as
 * ptypeid or btypeid. Run calls base.Run first, then executes the procedure and stores the
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetAccordPtypeBalanceProc : Proc {
		public GetAccordPtypeBalanceProc()
			: base("cw_zz_GetPtypeBalance") {
				Add("@PTypeID", "ptypeid", null, null);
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
