/*
 * Calls Z_YearInfo, registering no parameters of its own, and returns its rows as a DataTable,
 * mirroring GetMonthEndInfo.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetYearEndInfo : Proc
    {
        public GetYearEndInfo() : base("Z_YearInfo") { }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dtResult = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtResult);
        }
    }
}
