/*
 * Saves one business parameter value through Xw_SaveBusinessParam, identified by group, control
 * and parameter name, and stores the integer from ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveBusinessParamsProc : Proc
    {
        public SaveBusinessParamsProc() : base("Xw_SaveBusinessParam")
        {
            // The @ID parameter reads the key _id, with a leading underscore; all seven keys
            // default to null.
            this.Add("@ID", "_id", null); 
            this.Add("@GroupID", "groupid", null); 
            this.Add("@ControlName", "controlname", null); 
            this.Add("@ParamName", "paramname", null); 
            this.Add("@Value", "value", null); 
            this.Add("@ClassName", "classname", null); 
            this.Add("@MatchControl", "matchcontrol", null); 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
    
}
