/*
 * Runs the stored procedure P_HH_AccountFtypeDayReport as a report query: the constructor
 * registers nine parameter-to-key pairs, and Run calls base.Run with the caller's param, then
 * executes Name and stores the resulting DataTable in ReturnValues under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AccountFtypeDayReportProc : Proc
    {
        /*科目发生账表   借贷金额账   外文账表   数量账表   银行存款明细账 */
        public AccountFtypeDayReportProc()
            : base("P_HH_AccountFtypeDayReport")
        {
          Add("@cMode", "cMode");
          Add("@szBeginDate","begindate");
          Add("@szEndDate","enddate");
          Add("@SFtypeId","sftypeid");
          Add("@EFtypeId","eftypeid");
          Add("@Sleveal","sleveal");
          Add("@Eleveal","eleveal");
          Add("@ischarged","ischarged");
          Add("@isBalance","isbalance");
        }
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            // This base step gets param before ExecuteProcedure runs on the same dbHelper.
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
