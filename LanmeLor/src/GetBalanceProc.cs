/*
 * Runs p_AC_FBalance with twelve parameter pairs covering an FtypeId range, a period range, level
 * bounds and the ShowOnly switches; Run calls base.Run with param, executes Name on the same
 * helper and stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web;
namespace LanmeLor
{
   public class GetBalanceProc:Proc
    {
       public GetBalanceProc()
            : base("p_AC_FBalance")
        {
            // The keys here are spelled SFtypeId and EFtypeId, while AccountFtypeDayReportProc
            // spells them sftypeid and eftypeid.
            Add("@OperateID", "OperateID");
            Add("@SFtypeId", "SFtypeId");
            Add("@EFtypeId", "EFtypeId");
            Add("@SPeriod", "SPeriod");
            Add("@EPeriod", "EPeriod");
            Add("@Account", "Account");
            Add("@Beginleveal", "Beginleveal");
            Add("@Endleveal", "Endleveal");
            Add("@IsClass", "IsClass");
            Add("@Eleveal", "Eleveal");
            Add("@ShowOnlyTotal", "ShowOnlyTotal");
            Add("@ShowOnlyData", "ShowOnlyData");
        }
       public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
