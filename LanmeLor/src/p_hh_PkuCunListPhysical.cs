/*
 * Wraps p_hh_PkuCunListPhysical, whose class name repeats the procedure name, with seven
 * parameters. The returned DataTable is stored under Str_ReturnValue after base.Run.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
	public class p_hh_PkuCunListPhysical : Proc {
		public p_hh_PkuCunListPhysical()
			: base("p_hh_PkuCunListPhysical") {
				Add("@szptypeid","ptypeid",null,null);
				Add("@szktypeid","ktypeid",null,null);
				Add("@szPeriod","period",null,null);
				// pricemode passes 1 as the third Add argument and sltypeid passes string.Empty;
				// the other parameters pass null.
				Add("@lPriceMode","pricemode",1,null);
				Add("@Ucode","ucode",null,null);
				Add("@Operator","operator",null,null);
				Add("@szsltypeid","sltypeid",string.Empty,null);
		}

		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			DataTable obj = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, obj);
		}
	}
}
