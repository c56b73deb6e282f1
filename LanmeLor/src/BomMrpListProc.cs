/*
 * Runs P_HH_BomMrpList for a begin/end date range and an operator, and returns the procedure's
 * rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class BomMrpListProc : Proc
    {
        public BomMrpListProc()
            : base("P_HH_BomMrpList")
        {
            // The parameter names carry an sz prefix, but they are bound to the plain keys
            // begindate and enddate.
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
