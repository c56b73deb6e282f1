/*
 * Passes a ptypeid and a bar code to xw_IsBarCodeRepeat and returns the procedure's
 * output-parameter hash, which carries the three @IsRepear entries.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// xw_IsBarCodeRepeat 的摘要说明
	/// </summary>
	public class IsBarCodeRepeatProc : Proc {
		public IsBarCodeRepeatProc()
			: base("xw_IsBarCodeRepeat") {
			Add("@PTypeId","ptypeid");
			Add("@BarCode","barcode");
			Add("@IsRepear","isrepear",0);
			Add("@IsRepearUnitID","isrepearunitid",string.Empty);
			Add("@IsRepearCode","isrepearcode",string.Empty);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			IHashObject returnValue = new HashObject();
			// The integer return value is discarded, so callers read only the output hash.
			dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out returnValue);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
