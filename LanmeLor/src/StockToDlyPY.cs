/*
 * Runs p_py_StockToDly with a ktypeid, an etypeid, an operator, an update tag and a count, plus
 * seven output parameters. It returns a hash where each output is copied to a plain key and the
 * return value is under erroNum.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
	public class StockToDlyPY : Proc
	{
		public  StockToDlyPY() : base("p_py_StockToDly")
		{
			Add("@szKTypeID","ktypeid",null,null);
			Add("@etypeid","etypeid",null);
			Add("@OperatorID","operatorid",null);
			Add("@updatetag","updatetag",null);
			Add("@dlycnt","dlycnt",null);
			// ktypeid and etypeid each feed two parameters: the inputs @szKTypeID and @etypeid
			// above, and the outputs @outKTypeID and @outETypeID here.
			Add("@outBTypeID","btypeid",string.Empty);
			Add("@outKTypeID","ktypeid",string.Empty);
			Add("@outETypeID","etypeid",string.Empty);
			Add("@outPtypeid","ptypeid",string.Empty);
			Add("@outATypeID","atypeid",string.Empty);
			Add("@outKWTypeID","kwtypeid",string.Empty);
			Add("@outSLTypeID","sltypeid",string.Empty);
		}
		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);
			IHashObject output = new HashObject();
			int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out output);
			// Each output is copied to its plain key in the returned hash, so callers read ptypeid
			// rather than the parameter name.
			output["ptypeid"] = output["@outptypeid"];
			output["btypeid"] = output["@outbtypeid"];
			output["atypeid"] = output["@outatypeid"];
			output["ktypeid"] = output["@outktypeid"];
			output["etypeid"] = output["@outetypeid"];
			output["kwtypeid"] = output["@outkwtypeid"];
			output["sltypeid"] = output["@outsltypeid"];
			output["erroNum"] = result;
			ReturnValues.Add(Str_ReturnValue, output);
		}
		}
}
