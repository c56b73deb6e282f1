/*
 * Runs p_hh_execCondition. The constructor registers sixteen pairs of parameter name and key. Run
 * returns both the output parameters and the procedure's return value in one hash object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveConditionProc : Proc
    {
        public SaveConditionProc()
            : base("p_hh_execCondition")
        {
            Add("@cMode", "cMode");
            Add("@cndType", "cndType");
            Add("@cndName", "cndName");
            Add("@periodBegin", "periodBegin");
            Add("@periodEnd", "periodEnd");
            Add("@FtypeidBegin", "FtypeidBegin");
            Add("@FtypeidEnd", "FtypeidEnd");
            Add("@FtypeLevel", "FtypeLevel");
            Add("@EndLevel", "EndLevel");
            Add("@isTail", "isTail");
            Add("@Btypeid", "Btypeid");
            Add("@Etypeid", "Etypeid");
            Add("@Dtypeid", "Dtypeid");
            Add("@MultiColID", "MultiColID");
            Add("@Checks", "Checks");
            Add("@cndID", "cndID", 0);            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject OutputParameters = new HashObject();
            // Because out makes the callee assign OutputParameters, the HashObject created above
            // is replaced by the one this call returns.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out OutputParameters);
            // The return value is stored as "result" alongside the output parameters; an output
            // parameter already named result would be overwritten.
            OutputParameters["result"] = result;

            ReturnValues.Add(Str_ReturnValue, OutputParameters);
        }
    }

}
