/*
 * Wraps P_HH_QryDataSalableUnsalableGoodsStatistic with seven parameters and returns its DataTable
 * under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class SaleZxCxPtype : Proc {
		public SaleZxCxPtype()
			: base("P_HH_QryDataSalableUnsalableGoodsStatistic") {
			Add("@ktypeid", "ktypeid", null, null);
			// Several parameters read keys with different names: @ConfigPrecent from
			// discountpercent, @StartDate and @EndDate from begindate and enddate, and
			// @UnOrFullSale from btcmode.
			Add("@ConfigMode", "configmode", null, null);
			Add("@ConfigPrecent", "discountpercent", null, null);
			Add("@StartDate", "begindate", null, null);
			Add("@EndDate", "enddate", null, null);
			Add("@UnOrFullSale", "btcmode", null, null);
			Add("@Operator", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
