/*
 * Runs P_HH_AccountYearDec with four parameter pairs (fyear, dtypeid, ischarged, operatorid); Run
 * calls base.Run with param, then executes Name on the same helper and adds the DataTable result
 * to ReturnValues under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /*科目余额表*/
    public class AccountYearDecProc : Proc
    {
        public AccountYearDecProc()
            : base("P_HH_AccountYearDec")
        {
            Add("@FYear","fyear");
            Add("@DTypeID","dtypeid");
            Add("@isCharged","ischarged");
            Add("@OperatorID","operatorid");
        }
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
