/*
 * Wraps P_BS_PKuCunPanDian with thirteen parameter registrations and returns the DataTable from
 * ExecuteProcedure under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class PkuCunListBSPtypeList : Proc {
		public PkuCunListBSPtypeList()
			: base("P_BS_PKuCunPanDian") {
				// @szparid is bound to the ptypeid key, as is @szPtypeid further down, so both
				// parameters draw on the same key.
				Add("@szparid","ptypeid",null,null);
				Add("@szktypeid","ktypeid",null,null);
				Add("@szPeriod","period",null,null);
				Add("@lPriceMode","pricemode",null,null);
				Add("@Ucode","ucode",null,null);
				Add("@memo","memo",null,null);
				Add("@level","level",null,null);
				Add("@dqty","dqty",null,null);
				Add("@OperatorID","operator",null,null);
				// @Custom01 reads the sztext key.
				Add("@Custom01","sztext",null,null);
				Add("@szPtypeid","ptypeid",null,null);
				Add("@cmode","cmode",null,null);
				Add("@Bonlylevel", "bonlylevel", 0, null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
