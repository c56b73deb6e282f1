/*
 * Calls Z_MonthInfo, registering no parameters of its own, and returns its rows as a DataTable;
 * GetYearEndInfo does the same with Z_YearInfo.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetMonthEndInfo : Proc
    {
        public GetMonthEndInfo() : base("Z_MonthInfo") { }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dtResult = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtResult);
        }
    }
}
