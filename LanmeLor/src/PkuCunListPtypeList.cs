/*
 * Wraps p_hh_PKuCunPanDian with ten parameters, each passing null as the third Add argument, and
 * returns its DataTable under Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class PkuCunListPtypeList : Proc {
		public PkuCunListPtypeList()
			: base("p_hh_PKuCunPanDian") {
				// @szparid takes the ptypeid key and, below, @Custom01 takes sztext, so the keys
				// here do not follow the parameter names.
				Add("@szparid", "ptypeid", null, null);
				Add("@szktypeid", "ktypeid", null, null);
				Add("@szPeriod", "period", null, null);
				Add("@lPriceMode", "pricemode", null, null);
				Add("@Ucode", "ucode", null, null);
				Add("@memo", "memo", null, null);
				Add("@level", "level", null, null);
				Add("@dqty", "dqty", null, null);
				Add("@OperatorID", "operator", null, null);
				Add("@Custom01", "sztext", null, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
