/*
 * Runs P_HH_CRMNOTEEDIT with cmode and eight further values from the caller's hash. It stores the
 * procedure's integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ScheduleDataProc : Proc
    {
        public ScheduleDataProc()
                : base("P_HH_CRMNOTEEDIT")
        {

            Add("@CMODE", "cmode", null, null);
            // CALID, WARNFLAG and DELETED pass 0 as their third argument. The text and date fields
            // pass an empty string, and CMODE passes null.
            Add("@CALID", "calid", 0, null);
            Add("@CREATEID", "createid", "", null);
            Add("@CREATEDATE", "createdate", "", null);
            Add("@SUBJECT", "subject", "", null);
            Add("@WARNDATE", "warndate", "", null);
            Add("@WARNFLAG", "warnflag", 0, null);
            Add("@DELETED", "deleted", 0, null);
            Add("@CALTEXT", "caltext", "", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
 
    }
}
