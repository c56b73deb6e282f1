/*
 * Wraps the stored procedure p_hh_GetArApMonth. The constructor registers five SQL parameters
 * against request keys, and Run executes the procedure and stores the returned DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
   public class ArApMonthProc:Proc
    {
        public ArApMonthProc()
            : base("p_hh_GetArApMonth")
        {
            this.Add("@szYear", "year");
            this.Add("@szRtypeId", "rtypeid");
            this.Add("@szParId", "parid");
              this.Add("@szBtypeId", "btypeid");
            this.Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run goes first because ExecuteProcedure receives only the procedure name, not
            // param.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
