/*
 * Wraps p_hh_PkuCunListPhysicalList with eleven parameters and returns the DataTable from
 * ExecuteProcedure under Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class p_hh_PkuCunListPhysicalList : Proc {
		public p_hh_PkuCunListPhysicalList()
			: base("p_hh_PkuCunListPhysicalList") {
				// @szparid reads ptypeid, @dqty reads qty and @Custom01 reads custom01, so
				// parameter and key names differ here.
				Add("@szparid","ptypeid",null,null);
				Add("@szktypeid","ktypeid",null,null);
				Add("@szPeriod","period",null,null);
				// pricemode passes 1 and, further down, sltypeid passes string.Empty as the third
				// Add argument.
				Add("@lPriceMode","pricemode",1,null);
				Add("@Ucode","ucode",null,null);
				Add("@memo","memo",null,null);
				Add("@level","level",null,null);
				Add("@dqty","qty",null,null);
				Add("@OperatorID","operator",null,null);
				Add("@Custom01","custom01",null,null);
				Add("@szsltypeid","sltypeid",string.Empty,null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
