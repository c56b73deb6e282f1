/*
 * Adds a detail line to a return voucher through p_hh_InsertPgDetail and publishes the integer
 * from ExecuteNonQueryProcedure as the result.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 新建退货加明细
	/// </summary>
	public class InsertPgDetail : Proc
	{
		public InsertPgDetail()
			: base("p_hh_InsertPgDetail")
		{
			Add("@nvchcode", "vchcode");
			Add("@nDlyOrder", "dlyorder");
			Add("@nvchtype", "vchtype");
			Add("@szBillDate", "date");
			Add("@szPtypeID", "ptypeid");
			Add("@szKtypeID", "ktypeid", string.Empty);
			Add("@dPgDetail", "pgdetail");
			Add("@dQty", "qty");
			// iscut and ktypeid are the only parameters given a third argument, 0 and
			// string.Empty.
			Add("@nIsCut", "iscut", 0);
			Add("@dAcceptQty", "acceptqty");
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);
			int ReturnNumber = 0;
			ReturnNumber = dbHelper.ExecuteNonQueryProcedure(Name);
			ReturnValues.Add(Str_ReturnValue, ReturnNumber);

		}
	}
}
