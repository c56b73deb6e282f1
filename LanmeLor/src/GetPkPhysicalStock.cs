/*
 * Wraps p_hh_ROnePKPhysicalStock with the same ten parameters and keys as the goods-stock variant.
 * It stores the DataTable from ExecuteProcedure under Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class GetPkPhysicalStock : Proc {
		public GetPkPhysicalStock()
			: base("p_hh_ROnePKPhysicalStock") {
			Add("@cmode", "cmode", null, null);
			Add("@szdbname", "dbname", null, null);
			Add("@szptypeid", "ptypeid", null, null);
			Add("@szktypeid", "ktypeid", null, null);
			Add("@szbtypeid", "btypeid", null, null);
			// kwtypeid and sltypeid pass string.Empty and tosltype passes 0 as the third argument;
			// the rest pass null.
			Add("@szkwtypeid", "kwtypeid", string.Empty, null);
			Add("@custom1", "custom1", null, null);
			Add("@operatorid", "operatorid", null, null);
			Add("@szsltypeid", "sltypeid", string.Empty, null);
			Add("@toSltype", "tosltype", 0, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
