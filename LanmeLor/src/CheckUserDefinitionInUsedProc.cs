/*
 * Runs P_BS_CheckUserDefinitionInUsed with a single basicTypeId input, defaulting to -2, and
 * stores the integer return value, received through an out argument, under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckUserDefinitionInUsedProc : Proc
    {
        public CheckUserDefinitionInUsedProc() : base("P_BS_CheckUserDefinitionInUsed")
        {
            this.Add("@BasicTypeID",
                     "basicTypeId", -2);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValues;
            dbHelper.ExecuteProcedureAndReturnValue(this.Name, out returnValues);
            this.ReturnValues.Add(Str_ReturnValue,
                                  returnValues);
        }
    }
}
