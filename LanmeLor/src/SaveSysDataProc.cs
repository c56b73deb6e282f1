/*
 * Writes values through F_BS_WSysData and returns the procedure's integer return value under
 * Str_ReturnValue. It sends an etypeid plus twenty-one szOrder values, each taken from param by
 * the matching lowercase key.
 */
namespace LanmeLor {
	/// <summary>
	/// F_BS_WSysData 的摘要说明
	/// </summary>
	public class SaveSysDataProc : Proc {
		public SaveSysDataProc()
			: base("F_BS_WSysData") {
			// Every one of the 22 Add calls here passes string.Empty as its third value. To add a
			// slot, follow the @szOrderN and szorderN naming and pass that same value.
			Add("@etypeid","etypeid",string.Empty);
			Add("@szOrder1","szorder1",string.Empty);
			Add("@szOrder2","szorder2",string.Empty);
			Add("@szOrder3","szorder3",string.Empty);
			Add("@szOrder4","szorder4",string.Empty);
			Add("@szOrder5","szorder5",string.Empty);
			Add("@szOrder6","szorder6",string.Empty);
			Add("@szOrder7","szorder7",string.Empty);
			Add("@szOrder8","szorder8",string.Empty);
			Add("@szOrder9","szorder9",string.Empty);
			Add("@szOrder10","szorder10",string.Empty);
			Add("@szOrder11","szorder11",string.Empty);
			Add("@szOrder12","szorder12",string.Empty);
			Add("@szOrder13","szorder13",string.Empty);
			Add("@szOrder14","szorder14",string.Empty);
			Add("@szOrder15","szorder15",string.Empty);
			Add("@szOrder16","szorder16",string.Empty);
			Add("@szOrder17","szorder17",string.Empty);
			Add("@szOrder18","szorder18",string.Empty);
			Add("@szOrder19","szorder19",string.Empty);
			Add("@szOrder20","szorder20",string.Empty);
			Add("@szOrder21","szorder21",string.Empty);
		}

		public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
			base.Run(dbHelper, param);

			int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
			this.ReturnValues.Add(Str_ReturnValue, returnValue);
		}
	}
}
