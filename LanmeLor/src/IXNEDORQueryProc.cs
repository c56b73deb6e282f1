/*
 * Queries p_hh_IXNEDORQuery by cmode, xjtypeid, xjnumber and a date range and returns a DataTable.
 * No operator parameter is registered.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class IXNEDORQueryProc : Proc
    {
        public IXNEDORQueryProc()
            : base("p_hh_IXNEDORQuery")
        {
            this.Add("@Cmode", "cmode");
            this.Add("@szXJtypeid", "xjtypeid");
            this.Add("@szXJNumber", "xjnumber");
            // The SQL names are @startData and @endData, while the keys are begindate and enddate.
            this.Add("@startData", "begindate");
            this.Add("@endData", "enddate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
