/*
 * Runs P_AC_ColumnarAccount with the same six parameter pairs as CheckNoTotalFtypeIDProc; Run
 * calls base.Run with param, then executes Name on that helper and adds the resulting DataTable to
 * ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    //多栏科目见表
    public class ColumnarAccountProc : Proc
    {
        public ColumnarAccountProc()
            : base("P_AC_ColumnarAccount")
        {
            Add("@MultiColID", "MultiColID");
            Add("@StartPeriod", "StartPeriod");
            Add("@EndPeriod", "EndPeriod");
            Add("@IsCharged", "IsCharged");
            Add("@IsAccrual", "IsAccrual");
            Add("@IsAccrualAndBanlace", "IsAccrualAndBanlace");
        }
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
