/*
 * Maps four parameters, with checklost registered with two extra arguments, runs ModifyDbfVIPSave,
 * and stores its integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyDbfVIPSaveProc : Proc
    {
        public ModifyDbfVIPSaveProc()
            : base("ModifyDbfVIPSave")
        { 
            this.Add("@LSRETAIL","isretail");
            this.Add("@nVipCardID","vipcardid");
            this.Add("@dTotal","total");
            this.Add("@nCheckLost", "checklost", true, 0);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Callers receive the procedure's int return value here, not rows.
            int dt =dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
