/*
 * Wraps F_GetMinPrice with the same six parameters in the same order: cmode, ptypeid, isposting
 * given 0, begindate, enddate and operator. The DataTable result goes under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetMinPricePrc : Proc {
		public GetMinPricePrc()
			: base("F_GetMinPrice") {
			Add("@cmode", "cmode", null, null);
			Add("@szPtypeId", "ptypeid", null, null);
			Add("@isposting", "isposting", 0, null);
			Add("@szBeginDate", "begindate", null, null);
			Add("@szEndDate", "enddate", null, null);
			Add("@OperatorID", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
