/*
 * Runs p_hh_Retailptype with a filter ptypeid, a ptypeid, a date range and an operator, and
 * returns the resulting rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
	public class RetailptypeProc : Proc
	{
		public  RetailptypeProc() : base("p_hh_Retailptype")
		{
			Add("@filptypeid","fptypeid",null);
			Add("@ptypeid","ptypeid",null,null);
			Add("@stardate","begindate",null);
			Add("@enddate","enddate",null);
			Add("@OPERATORID","operator",null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param)
		{
			base.Run(dbHelper, param);
			DataTable result = dbHelper.ExecuteProcedure(Name);
			ReturnValues.Add(Str_ReturnValue,result);
		}
		}
}
