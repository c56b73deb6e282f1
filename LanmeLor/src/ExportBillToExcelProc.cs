/*
 * Runs z_ExportBillToExcel with four paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class ExportBillToExcelProc : Proc
    {
        public ExportBillToExcelProc()
            : base("z_ExportBillToExcel")
        {
            Add("@StartDate", "begindate");
            Add("@EndDate", "enddate");
            // These names do not follow the parameters: @cMode pairs with isdraft and @strVchCode
            // with strbillsort.
            Add("@cMode", "isdraft");
            Add("@strVchCode", "strbillsort");


        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
