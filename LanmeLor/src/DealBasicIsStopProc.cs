/*
 * Passes a table name, key name, key value and isstop value to P_HH_DealBasicIsStop and returns
 * the procedure's integer result.
 */
namespace LanmeLor {
	/// <summary>
	/// P_HH_DealBasicIsStop 的摘要说明
	/// </summary>
	public class DealBasicIsStopProc : Proc {
		public DealBasicIsStopProc()
			: base("P_HH_DealBasicIsStop") {
			// @DealType is added with "BaseListIsStop" as its third value, the only string other
			// than string.Empty used that way in these classes.
			Add("@DealType","dealtype","BaseListIsStop");
			Add("@TableName","tablename");
			Add("@KeyName","keyname");
			Add("@KeyValue","keyvalue");
			Add("@IsStop","isstop");
			Add("@RetMsg","retmsg",string.Empty);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			Galbenia.Web.Script.IHashObject returnValue = new Galbenia.Web.Script.HashObject();
			int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out returnValue);
			// Callers receive only the integer result under Str_ReturnValue, not the output hash.
			this.ReturnValues.Add(Str_ReturnValue, result);
		}
	}
}
