/*
 * Adds a detail row to an allocation application through z_insertApplyGoodsDly. The constructor
 * maps parameters to request keys, and Run executes the procedure and collects both the rows it
 * selects and its integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
	/// <summary>
	/// 分配申请单加明细
	/// </summary>
	public class InsertApplyDetailProc : Proc
	{
		public InsertApplyDetailProc()
			: base("z_insertApplyGoodsDly")
		{
			// @szRowId and @ColRowNo are both mapped to the colrowno key, so they draw on the same
			// request value.
			Add("@szRowId", "colrowno");
			Add("@vchcode", "vchcode");
			Add("@ColRowNo", "colrowno");
			Add("@VchType", "vchtype");
			Add("@date", "date");
			Add("@etypeid", "etypeid",string.Empty);
			Add("@ktypeid", "ktypeid",string.Empty);
			Add("@kwtypeId", "kwtypeid", string.Empty);
			Add("@MenID", "menid");
			Add("@PtypeId", "ptypeid");
			Add("@unit", "unit");
			Add("@unitRate", "unitrate");
			Add("@Qty", "qty");
			Add("@Price", "price");
			Add("@dAssPrice", "assprice");
			Add("@total", "total");
			Add("@AssQty", "assqty");
			Add("@discount", "discount");
			Add("@DiscountPrice", "discountprice");
			Add("@dAssDiscountPrice", "assdiscountprice");
			Add("@discounttotal", "discounttotal");
			Add("@RationQty", "rationqty");
			Add("@SideQty", "sideqty");
			Add("@Comment", "comment");

			Add("@szUbarcode", "barcode", "");
			Add("@nPstatus", "pstatus");
		}

		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);
			int ReturnNumber = 0;
			IHashObjectList outputRows = dbHelper.ProcedureSelectAndReturnValue(Name, out ReturnNumber);
			// The result is wrapped so the caller gets the return code under Str_ReturnValue and
			// the selected rows under outPutData.
			var hashobj = new HashObject();
			hashobj[Str_ReturnValue] = ReturnNumber;
			hashobj["outPutData"] = outputRows;
			ReturnValues.Add(Str_ReturnValue, hashobj);
		}
	}
}
