/*
 * Runs P_HH_GETNOTEREMIND with the single szoper key and stores the DataTable it returns under
 * Str_ReturnValue for the caller to read.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ScheduleReminderDataProc : Proc
    {
        public ScheduleReminderDataProc()
                : base("P_HH_GETNOTEREMIND")
        {
            Add("@SZOPER", "szoper", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable _value = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}
