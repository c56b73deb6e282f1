/*
 * Runs p_AC_GetFtypeInfo with nine parameter pairs covering an FtypeId range, a period range,
 * Account, level values, NowPeriod and YearPeriod; Run calls base.Run with param, then executes
 * Name and stores its DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web;
namespace LanmeLor
{
   public class GetFtypeInfoProc:Proc
    {
       public GetFtypeInfoProc()
           : base("p_AC_GetFtypeInfo")
        {
         
            // SFtypeId, EFtypeId, SPeriod, EPeriod, Account and Eleveal are the same keys
            // GetBalanceProc uses.
            Add("@SFtypeId", "SFtypeId");
            Add("@EFtypeId", "EFtypeId");
            Add("@SPeriod", "SPeriod");
            Add("@EPeriod", "EPeriod");
            Add("@Account", "Account");
            Add("@leveal", "leveal");
            Add("@Eleveal", "Eleveal");
            Add("@NowPeriod", "NowPeriod");
            Add("@YearPeriod", "YearPeriod");
        }
       public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
