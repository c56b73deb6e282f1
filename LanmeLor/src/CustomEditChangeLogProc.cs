/*
 * Writes one edit-log entry through Xw_SaveCostumEditChangeLog from keys such as controlname,
 * beforeedit and afteredit; vchcode defaults to 0 and classname to an empty string.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CustomEditChangeLogProc : Proc
    {
        public CustomEditChangeLogProc()
            : base("Xw_SaveCostumEditChangeLog")
        {
            this.Add("@Etypeid", "etypeid", null);
            this.Add("@VchCode", "vchcode", 0);
            this.Add("@GroupID", "groupid", null);
            this.Add("@ControlName", "controlname", null);
            this.Add("@BeforeEdit", "beforeedit", null);
            this.Add("@AfterEdit", "afteredit", null);
            this.Add("@ClassName", "classname", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The integer result is discarded and nothing is added to ReturnValues, so callers
            // find no Str_ReturnValue entry.
            dbHelper.ExecuteNonQueryProcedure(this.Name);
        }
    }
    
}
