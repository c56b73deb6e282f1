/*
 * Wraps cw_zz_GetGatheringDetail_New with four parameters and returns its rows as a DataTable
 * under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetDetailAccordBillBalanceProc : Proc {
		public GetDetailAccordBillBalanceProc()
			: base("cw_zz_GetGatheringDetail_New") {
				Add("@VchCode", "VchCode", null, null);
				Add("@BtypeID", "BtypeID", null, null);
				// @lsFee and @feeflag pass 0 as the third Add argument, where the other two
				// parameters pass null.
				Add("@lsFee", "lsfee", 0, null);
				Add("@feeflag", "feeflag", 0, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
