/*
 * Wraps p_hh_PkuCunList with six parameters (ptypeid, ktypeid, period, pricemode, ucode and
 * operator), all passing null as the third Add argument. Run returns the resulting DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class PkuCunListPtype : Proc {
		public PkuCunListPtype()
			: base("p_hh_PkuCunList") {
			Add("@szPtypeid", "ptypeid", null, null);
			Add("@szktypeid", "ktypeid", null, null);
			Add("@szPeriod", "period", null, null);
			Add("@lPriceMode", "pricemode", null, null);
			Add("@Ucode", "ucode", null, null);
			Add("@Operator", "operator", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
