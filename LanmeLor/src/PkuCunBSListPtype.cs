/*
 * Wraps p_bs_PkuCunList with nine parameters and stores the returned DataTable under
 * Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class PkuCunBSListPtype : Proc {
		public PkuCunBSListPtype()
			: base("p_bs_PkuCunList") {
			Add("@szPtypeid", "ptypeid", null, null);
			Add("@szktypeid", "ktypeid", null, null);
			Add("@szPeriod", "period", null, null);
			Add("@lPriceMode", "pricemode", null, null);
			Add("@Ucode", "ucode", null, null);
			Add("@Operator", "operator", null, null);
			Add("@cmode", "cmode", null, null);
			// @Bonlylevel and @noStop are the only parameters given 0 as the third Add argument;
			// the first seven pass null.
			Add("@Bonlylevel", "bonlylevel", 0, null);
			Add("@noStop", "nostop", 0, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
