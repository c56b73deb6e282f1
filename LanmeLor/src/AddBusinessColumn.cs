/*
 * Wraps the stored procedure P_BS_AddBusinessColumn. The constructor maps eight procedure
 * parameters to lowercase request keys, and Run executes the procedure and publishes its integer
 * return value.
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AddBusinessColumn : Proc
    {
        public AddBusinessColumn()
            : base("P_BS_AddBusinessColumn")
        {
            Add("@IsModify", "ismodify");
            Add("@Vchtype", "vchtype");
            Add("@ShowName", "showname");
            Add("@GridName", "gridname"); 
            Add("@BusyType", "busytype");
            Add("@ParamList", "paramlist");
            Add("@DataTime", "datatime");
            Add("@Operatorid", "operatorid");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the procedure's return code is kept. No result rows or output parameters are
            // read.
            int ret = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
