/*
 * Has the same parameters and flow as ItemSaleBarCodeRepetProc but calls PosBarCodeRepeat. The bar
 * code and repeat values go in, and the result of ExecuteOutputParameterProcedure is stored
 * unchanged.
 */
namespace LanmeLor {
	using Galbenia.Web.Script;
	
	/// <summary>
	/// PosBarCodeRepeat 的摘要说明
	/// </summary>
	public class PosBarCodeRepeatProc : Proc {
		public PosBarCodeRepeatProc()
			: base("PosBarCodeRepeat") {
			Add("@BarCode","barcode");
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
