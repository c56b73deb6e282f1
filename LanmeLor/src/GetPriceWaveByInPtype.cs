/*
 * Wraps P_HH_QryDataGoodsInPriceWaveStatistic. Its @szptype and @szbtype parameters are paired
 * with the ptypeid and btypeid keys, and the result comes back as a DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetPriceWaveByInPtype : Proc {
		public GetPriceWaveByInPtype()
			: base("P_HH_QryDataGoodsInPriceWaveStatistic") {
			Add("@szptype", "ptypeid", null, null);
			Add("@szbtype", "btypeid", null, null);
			Add("@operatorid", "operatorid", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
