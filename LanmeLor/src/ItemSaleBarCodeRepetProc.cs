/*
 * Sends barcode, isrepear and isrepearcode values to ItemSaleBarCodeRepeat and stores whatever
 * ExecuteOutputParameterProcedure returns.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// ItemSaleBarCodeRepeat 的摘要说明
	/// </summary>
	public class ItemSaleBarCodeRepetProc : Proc {
		public ItemSaleBarCodeRepetProc()
			: base("ItemSaleBarCodeRepeat") {
			Add("@BarCode","barcode");
			// Unlike IsBarCodeRepeatProc, @IsRepear and @IsRepearCode have no third value here, so
			// they are read from param like the bar code.
			Add("@IsRepear","isrepear");
			Add("@IsRepearCode","isrepearcode");
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			var result = dbHelper.ExecuteOutputParameterProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, result);
		}
	}
}
