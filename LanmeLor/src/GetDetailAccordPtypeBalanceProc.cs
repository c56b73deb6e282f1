/*
 * Wraps cw_zz_GetGatheringPTypeDetail with seven parameters and stores the DataTable from
 * ExecuteProcedure under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetDetailAccordPtypeBalanceProc : Proc {
		public GetDetailAccordPtypeBalanceProc()
			: base("cw_zz_GetGatheringPTypeDetail") {
				Add("@VchCode", "VchCode", null, null);
				Add("@PTypeID", "ptypeid", null, null);
				Add("@BtypeID", "BtypeID", null, null);
				// @lsFee, @feeflag and @isoverpay are the only parameters given 0 instead of null
				// as the third argument.
				Add("@lsFee", "lsfee", 0, null);
				Add("@DlyOrder", "dlyorder", null, null);
				Add("@feeflag", "feeflag", 0, null);
				Add("@isoverpay", "isoverpay", 0, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
