/*
 * Runs a procedure chosen by the caller for a single receipt and returns both its result table and
 * its return code.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    /// <summary>
    /// 单张收款单
    /// </summary>
    public class GetJieOneGatheringProc : Proc
    {
        public GetJieOneGatheringProc(string procName)
            : base(procName)
        {
            Add("@szMode", "szmode");
            Add("@nGatheringVchcode", "gatheringvchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int count = 0;
            DataTable record = dbHelper.ExecuteProcedureAndReturnValue(Name, out count);
            IHashObject resultValue = new HashObject();
            // The nested hash reuses Str_ReturnValue for the return code. Callers read
            // outer[Str_ReturnValue][Str_ReturnValue] for the count and
            // outer[Str_ReturnValue]["dt"] for the rows.
            resultValue["dt"] = record;
            resultValue[Str_ReturnValue] = count;
            ReturnValues.Add(Str_ReturnValue, resultValue);
        }
    }
}
