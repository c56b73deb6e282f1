/*
 * Runs p_hh_SNTrackQuery with nine paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    public class SNTrackQuery : Proc
    {
        public SNTrackQuery() : base("p_hh_SNTrackQuery") 
        {
            Add("@LMode", "lmode");
            // The sz-prefixed parameters pair with names that drop the prefix, so @szKTypeID
            // becomes ktypeid.
            Add("@szKTypeID", "ktypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@szBTypeID", "btypeid");
            Add("@szETypeID", "etypeid");
            Add("@snNo", "snno");
            // @szBeginDate pairs with startdate, whereas ExportBillToExcelProc pairs @StartDate
            // with begindate.
            Add("@szBeginDate", "startdate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operatorid");

        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
