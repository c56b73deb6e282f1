/*
 * Runs p_ac_ChiefSortAccount: the constructor registers seven parameter pairs for a period range,
 * an FtypeId range, Level, isCharge and isBefell, and Run calls base.Run with param before
 * executing Name and storing its DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web;
namespace LanmeLor
{
   public class ChiefSortAccountProc:Proc
    {
       public ChiefSortAccountProc()
            : base("p_ac_ChiefSortAccount")
        {
            Add("@szStartPeriod", "szStartPeriod");
            Add("@szEndPeriod", "szEndPeriod");
            Add("@StartFtypeId", "StartFtypeId");
            Add("@EndFtypeId", "EndFtypeId");
            Add("@Level", "Level");
            Add("@isCharge", "isCharge");
            Add("@isBefell", "isBefell");
       
        }
       public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            System.Data.DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
