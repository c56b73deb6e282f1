/*
 * Runs P_BS_CheckDsfDetailsInUsed and stores the integer the procedure returns, received through
 * an out argument rather than as a row set, under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckDsfDetailsInUsedProc : Proc
    {
        public CheckDsfDetailsInUsedProc()
            : base("P_BS_CheckDsfDetailsInUsed")
        {
            // basicTypeId defaults to -2 and sTypeID to an empty string.
            this.Add("@BasicTypeID", "basicTypeId", -2);
            this.Add("@sTypeID", "sTypeID", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValues;
            dbHelper.ExecuteProcedureAndReturnValue(this.Name, out returnValues);
            this.ReturnValues.Add(Str_ReturnValue,returnValues);
        }
    }
}
