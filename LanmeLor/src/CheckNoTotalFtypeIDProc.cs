/*
 * Runs p_ac_checkNoTotalFtypeID; Run calls base.Run with param, executes Name on the same helper
 * and stores the returned DataTable in ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
//检查某科目是否有下级科目
    public class CheckNoTotalFtypeIDProc:Proc
    {
        public CheckNoTotalFtypeIDProc()
           : base("p_ac_checkNoTotalFtypeID")
        {
            // These six parameter pairs match ColumnarAccountProc's pairs key for key.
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
